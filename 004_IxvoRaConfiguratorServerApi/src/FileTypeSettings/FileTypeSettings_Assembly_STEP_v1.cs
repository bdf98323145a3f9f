/*
 * Holds STEP export options: application protocol, spline-fit accuracy in millimetres, whether
 * sketches go in, and an optional author; defaults choose AP214, 0.001 mm, no sketches, no author.
 */
namespace IxvoRa.Configurator.FileTypeSettings;

public class FileTypeSettings_Assembly_STEP_v1
{
	public enum ApplicationProtocols
	{
		AP203,
		AP214,
		AP242,
	}

	public ApplicationProtocols ApplicationProtocol { get; set; }

	/// <summary>In mm.</summary>
	public decimal SplineFitAccuracy { get; set; }

	public bool IncludeSketches { get; set; }

	public string? Author { get; set; }

	public static FileTypeSettings_Assembly_STEP_v1 GetDefault() => new()
	{
		ApplicationProtocol = ApplicationProtocols.AP214,
		SplineFitAccuracy = 0.001m,
		IncludeSketches = false,
		Author = null,
	};
}
