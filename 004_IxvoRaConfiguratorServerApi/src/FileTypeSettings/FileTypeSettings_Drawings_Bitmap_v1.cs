/*
 * Holds a drawing bitmap export's image format and rasterizing DPI; GetDefault gives PNG at 150
 * DPI.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes.Settings;

public class FileTypeSettings_Drawings_Bitmap_v1
{
	public enum Formats
	{
		PNG,
		JPEG,
		GIF,
		BMP,
	}

	public Formats Format { get; set; }

	public int RasterizeDpi { get; set; }

	public static FileTypeSettings_Drawings_Bitmap_v1 GetDefault() => new() { Format = Formats.PNG, RasterizeDpi = 150 };
}
