/*
 * Response describing one site's settings: its name, which bars and buttons are shown, and model
 * filter tags. It also holds an optional anonymous-access user id, ground reflection and
 * environment map switches, and an integer light preset. Every property is required, so an
 * initializer must set all of them.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Sites;

public class GetSiteResponse
{
	public required string Name { get; init; }

	public required bool ShowTopBar { get; init; }

	public required bool ShowParameterBar { get; init; }

	public required bool ShowConfigureButton { get; init; }

	public required bool ShowBomButton { get; init; }

	public required bool ShowDrawingsButton { get; init; }

	public required bool ShowDownloadButton { get; init; }

	public required bool ShowShareButton { get; init; }

	public required bool ShowRequestForQuoteButton { get; init; }

	public required bool ShowBookmarkButtons { get; init; }

	/// <summary>
	/// Named UseModelsFilter here but UseModelFilterTags in UpdateSiteRequest, so JSON written for
	/// one type does not fill this flag in the other.
	/// </summary>
	public required bool UseModelsFilter { get; init; }

	public required System.Collections.Generic.List<string> ModelFilterTags { get; init; }

	public required int? AnonymousAccessUserId { get; init; }

	public required bool EnableGroundReflection { get; init; }

	public required bool EnableEnvironmentMap { get; init; }

	public required int LightPreset { get; init; }
}
