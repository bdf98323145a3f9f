namespace IxvoRa.Configurator.FileTypeSettings;

/// <summary>The Revit family (RFA) export of an assembly, simplified as its options say.</summary>
public class FileTypeSettings_Assembly_RFA_v1
{
	/// <summary>Which holes are patched: none, all, or those whose perimeter lies between MinPerimeter and MaxPerimeter.</summary>
	public enum HolePatchingModes
	{
		None,
		All,
		ByPerimeter,
	}

	public enum LinearUnits
	{
		Millimeters,
		Centimeters,
		Meters,
		Inches,
		Feet,
	}

	public HolePatchingModes HolePatching { get; set; }

	public LinearUnits LinearUnit { get; set; }

	/// <summary>In LinearUnit.</summary>
	public decimal MinPerimeter { get; set; }

	/// <summary>In LinearUnit.</summary>
	public decimal MaxPerimeter { get; set; }

	public bool RemoveAllInternalVoids { get; set; }

	/// <summary>Parts smaller than this percentage of the assembly are removed.</summary>
	public decimal RemoveSmallPartsPercentage { get; set; }

	/// <summary>Parts less visible than this percentage are removed.</summary>
	public decimal RemoveByVisibility { get; set; }

	public bool RemoveSurfaceFeatures { get; set; }

	public bool UseColors { get; set; }

	public static FileTypeSettings_Assembly_RFA_v1 GetDefault() => new()
	{
		HolePatching = HolePatchingModes.None,
		LinearUnit = LinearUnits.Millimeters,
		MinPerimeter = 0m,
		MaxPerimeter = 100m,
		RemoveAllInternalVoids = false,
		RemoveSmallPartsPercentage = 0m,
		RemoveByVisibility = 0m,
		RemoveSurfaceFeatures = false,
		UseColors = true,
	};
}
