/*
 * Holds a bitmap render's pixel size, format, view and RGBA background; GetDefault gives 1024 by
 * 768 PNG, top-right isometric, on opaque white.
 */
namespace IxvoRa.Configurator.FileTypeSettings;

public class FileTypeSettings_Assembly_Bitmap_v1
{
	/// <summary>
	/// Stored as member numbers under default System.Text.Json options, so reordering members
	/// changes what saved settings read back as.
	/// </summary>
	public enum Formats
	{
		PNG,
		JPEG,
		TIFF,
		BMP,
		GIF,
	}

	public enum ViewOrientations
	{
		Top,
		Bottom,
		Left,
		Right,
		Front,
		Back,
		IsoTopRight,
		IsoTopLeft,
		IsoBottomRight,
		IsoBottomLeft,
	}

	/// <summary>An RGB colour with its opacity (Alpha 0 is transparent, 255 opaque).</summary>
	public record Color(byte Red, byte Green, byte Blue, byte Alpha);

	/// <summary>In pixels.</summary>
	public int Width { get; set; }

	/// <summary>In pixels.</summary>
	public int Height { get; set; }

	public Formats Format { get; set; }

	public ViewOrientations ViewOrientation { get; set; }

	public Color BackgroundColor { get; set; } = new(255, 255, 255, 255);

	/// <summary>
	/// Plain new() instead leaves Width and Height at 0 and the orientation at Top.
	/// </summary>
	public static FileTypeSettings_Assembly_Bitmap_v1 GetDefault() => new()
	{
		Width = 1024,
		Height = 768,
		Format = Formats.PNG,
		ViewOrientation = ViewOrientations.IsoTopRight,
		BackgroundColor = new Color(255, 255, 255, 255),
	};
}
