/*
 * Holds a custom field's display label and name.
 */
using System.ComponentModel.DataAnnotations;

namespace IxvoRa.Configurator.Client.Pages.Admin.RFQ;

public class CustomField
{
	public string DisplayName { get; set; }

	/// <summary>
	/// Defaults to empty, unlike DisplayName, which starts null.
	/// </summary>
	public string Name { get; set; } = "";
}
