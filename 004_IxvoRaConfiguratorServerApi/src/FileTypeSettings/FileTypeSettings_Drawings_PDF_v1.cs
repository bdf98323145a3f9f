/*
 * Holds PDF drawing options, black-only colouring and vector DPI; GetDefault keeps colours and
 * uses 400 DPI.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes.Settings;

public class FileTypeSettings_Drawings_PDF_v1
{
	public bool AllColorsAsBlack { get; set; }

	/// <summary>In DPI.</summary>
	public int VectorResolution { get; set; }

	public static FileTypeSettings_Drawings_PDF_v1 GetDefault() => new() { AllColorsAsBlack = false, VectorResolution = 400 };
}
