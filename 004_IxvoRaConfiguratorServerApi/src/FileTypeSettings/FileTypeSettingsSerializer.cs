using System.Text.Json;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes.Settings;

namespace IxvoRa.Configurator.FileTypeSettings;

/// <summary>
/// Writes a file type's settings as the text that a file type instance stores, naming the settings class beside its
/// values, and reads that text back into the same class.
/// </summary>
public static class FileTypeSettingsSerializer
{
	private static readonly Type[] SettingsTypes =
	[
		typeof(FileTypeSettings_Assembly_Bitmap_v1),
		typeof(FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1),
		typeof(FileTypeSettings_Assembly_RFA_v1),
		typeof(FileTypeSettings_Assembly_STEP_v1),
		typeof(FileTypeSettings_Drawings_Bitmap_v1),
		typeof(FileTypeSettings_Drawings_PDF_v1),
	];

	private class Envelope
	{
		public string? Type { get; set; }
		public JsonElement Settings { get; set; }
	}

	public static string Serialize(object settings)
	{
		return JsonSerializer.Serialize(new { Type = settings.GetType().Name, Settings = settings });
	}

	/// <returns>The settings object of the class that the text names, or null when the text holds no known settings.</returns>
	public static object? Deserialize(string data)
	{
		try
		{
			var envelope = JsonSerializer.Deserialize<Envelope>(data);
			var type = SettingsTypes.FirstOrDefault(t => t.Name == envelope?.Type);
			return type == null || envelope!.Settings.ValueKind != JsonValueKind.Object ? null : envelope.Settings.Deserialize(type);
		}
		catch (JsonException)
		{
			return null;
		}
	}
}
