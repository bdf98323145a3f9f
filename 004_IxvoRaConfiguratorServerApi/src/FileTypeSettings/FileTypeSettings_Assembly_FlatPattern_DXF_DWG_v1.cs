/*
 * Holds the export format of a flat pattern, DXF or DWG; GetDefault picks DXF.
 */
namespace IxvoRa.Configurator.FileTypeSettings;

public class FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1
{
	public enum Formats
	{
		DXF,
		DWG,
	}

	public Formats Format { get; set; }

	public static FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1 GetDefault() => new() { Format = Formats.DXF };
}
