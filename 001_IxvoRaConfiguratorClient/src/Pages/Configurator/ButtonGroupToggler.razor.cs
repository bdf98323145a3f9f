/*
 * Renders a button group from ButtonTitles, filling the button at the selected index with the
 * primary color and the others with the secondary color. SelectedIndex and SelectedIndexChanged
 * both read and write one ParameterValue<int> field, and a click stores the clicked index in that
 * field and re-renders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Pages.Configurator;

public class ButtonGroupToggler : ComponentBase
{
    /// <summary>
    /// Starts at 0, so the first button is highlighted until a value is set.
    /// </summary>
    private ParameterValue<int>                         selectedIndex           = new(0);

    [Parameter] public IReadOnlyList<string>?           ButtonTitles            { get; set; }
    [Parameter] public int                              SelectedIndex           { get => selectedIndex.Value; set => selectedIndex.Value = value; }
    [Parameter] public EventCallback<int>               SelectedIndexChanged    { get => selectedIndex.ValueChanged; set => selectedIndex.ValueChanged = value; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButtonGroup>(0);
        builder.AddComponentParameter(1, "OverrideStyles", false);
        builder.AddComponentParameter(2, "Size", Size.Medium);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(groupBuilder =>
        {
            // Without titles, the group renders empty.
            if (ButtonTitles is null)
            {
                return;
            }

            for (int i = 0; i < ButtonTitles.Count; i++)
            {
                // Copies the loop variable so that each click handler and content lambda captures
                // its own index rather than the shared i.
                int index = i;
                bool isSelected = index == selectedIndex.Value;
                groupBuilder.OpenComponent<MudButton>(4);
                groupBuilder.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnButtonClick(index)));
                groupBuilder.AddComponentParameter(6, "Variant", Variant.Filled);
                groupBuilder.AddComponentParameter(7, "Color", isSelected ? Color.Primary : Color.Secondary);
                groupBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddContent(9, ButtonTitles[index])));
                groupBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Assigns the clicked index and requests a re-render so the highlight moves to that button.
    /// </summary>
    private void OnButtonClick(int index)
    {
        selectedIndex.Value             = index;
        StateHasChanged();
    }
}
