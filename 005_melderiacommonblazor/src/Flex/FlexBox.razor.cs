/*
 * Renders a div that acts as a CSS flex container, built from enum parameters. GenerateStyle turns
 * each enum into its CSS keyword through one Format method per property, collects the results with
 * the gap in a dictionary, and formats them into the inline style. Any extra Style text is
 * appended at the end. Child content goes inside the div unchanged.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor.Flex;

public class FlexBox : ComponentBase
{
	[Parameter] public RenderFragment? ChildContent { get; set; }

	[Parameter] public FlexAlignItems AlignItems { get; set; } = FlexAlignItems.FlexStart;

	[Parameter] public FlexDirection Direction { get; set; } = FlexDirection.Row;

	[Parameter] public FlexJustifyContent JustifyContent { get; set; } = FlexJustifyContent.FlexStart;

	/// <summary>
	/// Combines with Direction rather than adding a separate property. For example, Row with true
	/// gives "row-reverse".
	/// </summary>
	[Parameter] public bool ReverseDirection { get; set; }

	[Parameter] public FlexWrap Wrap { get; set; } = FlexWrap.NoWrap;

	[Parameter] public FlexAlignContent AlignContent { get; set; } = FlexAlignContent.FlexStart;

	/// <summary>
	/// Inline styles appended to the styles of the flexbox container.
	/// </summary>
	[Parameter]
	public string? Style { get; set; } = null;

	[Parameter]
	public string? Class { get; set; } = null;

	/// <summary>
	/// Sets the gap between flex items.
	/// </summary>
	[Parameter]
	public string FlexGap { get; set; } = "0px";

	/// <summary>
	/// The class attribute falls back to an empty string when Class is null. The style is rebuilt
	/// on every render, so parameter changes take effect on the next render.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "style", GenerateStyle());
		builder.AddAttribute(2, "class", Class ?? "");
		builder.AddContent(3, ChildContent);
		builder.CloseElement();
	}

	private string GenerateStyle()
	{
		string result = CssUtils.FormatStyles(new Dictionary<string, string>
		{
			{ "display", "flex" },
			{ "align-items", FormatAlignItems(AlignItems) },
			{ "flex-direction", FormatDirection(Direction, ReverseDirection) },
			{ "justify-content", FormatJustifyContent(JustifyContent) },
			{ "align-content", FormatAlignContent(AlignContent) },
			{ "flex-wrap", FormatWrap(Wrap) },
			{ "gap", FlexGap }
		});
		// Whitespace-only Style is skipped, so no stray separator is added.
		if (!string.IsNullOrWhiteSpace(Style))
		{
			// Style goes after a semicolon, so its declarations follow the generated ones. Under
			// the CSS cascade, a repeated property such as "gap:4px" overrides FlexGap.
			result = result + ";" + Style;
		}

		return result;
	}

	private string FormatWrap(FlexWrap wrap)
	{
		string result;
		switch (wrap)
		{
			case FlexWrap.NoWrap:
				result = "nowrap";
				break;
			case FlexWrap.Wrap:
				result = "wrap";
				break;
			case FlexWrap.WrapReverse:
				result = "wrap-reverse";
				break;
			default:
				// An enum value outside the declared members, such as one cast from an integer,
				// throws here and makes rendering fail. Every other Format method behaves the same
				// way.
				throw new ArgumentOutOfRangeException(nameof(wrap), wrap, null);
		}

		return result;
	}

	private string FormatAlignContent(FlexAlignContent alignContent)
	{
		string result;
		switch (alignContent)
		{
			case FlexAlignContent.Normal:
				result = "normal";
				break;
			case FlexAlignContent.FlexStart:
				result = "flex-start";
				break;
			case FlexAlignContent.FlexEnd:
				result = "flex-end";
				break;
			case FlexAlignContent.Center:
				result = "center";
				break;
			case FlexAlignContent.SpaceBetween:
				result = "space-between";
				break;
			case FlexAlignContent.SpaceAround:
				result = "space-around";
				break;
			case FlexAlignContent.SpaceEvenly:
				result = "space-evenly";
				break;
			case FlexAlignContent.Stretch:
				result = "stretch";
				break;
			default:
				throw new ArgumentOutOfRangeException(nameof(alignContent), alignContent, null);
		}

		return result;
	}

	private string FormatAlignItems(FlexAlignItems alignItems)
	{
		string result;
		switch (alignItems)
		{
			case FlexAlignItems.FlexStart:
				result = "flex-start";
				break;
			case FlexAlignItems.FlexEnd:
				result = "flex-end";
				break;
			case FlexAlignItems.Center:
				result = "center";
				break;
			case FlexAlignItems.Stretch:
				result = "stretch";
				break;
			case FlexAlignItems.Baseline:
				result = "baseline";
				break;
			default:
				throw new ArgumentOutOfRangeException(nameof(alignItems), alignItems, null);
		}

		return result;
	}

	private string FormatJustifyContent(FlexJustifyContent justifyContent)
	{
		string result;
		switch (justifyContent)
		{
			case FlexJustifyContent.FlexStart:
				result = "flex-start";
				break;
			case FlexJustifyContent.FlexEnd:
				result = "flex-end";
				break;
			case FlexJustifyContent.Center:
				result = "center";
				break;
			case FlexJustifyContent.SpaceBetween:
				result = "space-between";
				break;
			case FlexJustifyContent.SpaceAround:
				result = "space-around";
				break;
			case FlexJustifyContent.SpaceEvenly:
				result = "space-evenly";
				break;
			default:
				throw new ArgumentOutOfRangeException(nameof(justifyContent), justifyContent, null);
		}

		return result;
	}

	/// <summary>
	/// The reverse suffix comes from the ReverseDirection property. Column with ReverseDirection
	/// true yields "column-reverse".
	/// </summary>
	private string FormatDirection(FlexDirection direction, bool inverse)
	{
		string result;
		switch (direction)
		{
			case FlexDirection.Row:
				result = ReverseDirection ? "row-reverse" : "row";
				break;
			case FlexDirection.Column:
				result = ReverseDirection ? "column-reverse" : "column";
				break;
			default:
				throw new ArgumentOutOfRangeException(nameof(direction), direction, null);
		}

		return result;
	}
}
