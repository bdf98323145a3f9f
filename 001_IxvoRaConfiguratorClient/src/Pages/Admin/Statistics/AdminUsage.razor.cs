/*
 * Shows an admin page with two donut charts side by side: today's Forge usage against its daily
 * limit, and Azure Blob Storage usage split into free, cache and data. OnInitializedAsync sets the
 * chart options first. It then hands a loading delegate to the cascading AdminPage's
 * InitializePageTask. That delegate calls the two usage API methods and fills the value, label and
 * centre-text fields that BuildRenderTree reads. Both charts bind their selected slice to one
 * shared Index field.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components.WebAssembly.Http;
using Microsoft.JSInterop;
using IxvoRa.Configurator.Client;
using IxvoRa.Configurator.Client.Pages;
using IxvoRa.Configurator.Language;
using MELDERIA.Configurator.Forms.BlazorUI;
using MELDERIA.Configurator.Common.Blazor.Flex;
using MudBlazor;
using MudBlazor.Charts;
using MudBlazor.Extensions;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Admin.Usage;
using Microsoft.AspNetCore.Authorization;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using static IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IStatistics.IUsage;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics
{
    [Authorize]
    [Microsoft.AspNetCore.Components.Route("/admin/statistics/usage")]
    [Microsoft.AspNetCore.Components.Layout(typeof(AdminPageBase))]
    public class AdminUsage : ComponentBase
    {
        [Inject] ILanguageService Language { get; set; } = default!;
        [CascadingParameter] AdminPageBase AdminPage { get; set; } = default!;
        [Inject] IAdminUsageApi AdminUsageApi { get; set; } = default!;
        [Inject] NavigationManager NavigationManager { get; set; } = default!;

        /// <summary>
        /// Starts at -1, which is outside every slice index. Both charts read and write this one
        /// field, so choosing slice 1 in one chart also marks slice 1 in the other.
        /// </summary>
        private int Index = -1;

        /// <summary>
        /// This is re-read on each access, so every render takes its titles and labels from
        /// Language.Texts as it is at that moment.
        /// </summary>
        ILanguageTexts.IAdmin.IStatistics.IUsage LanguageUsage => Language.Texts.Admin.Statistics.Usage;

        /// <summary>
        /// The Forge fields are assigned inside the loading delegate in OnInitializedAsync, apart
        /// from the options, which are set before any await.
        /// </summary>
        private double[] forgeChartValues = default!;
        private string[] forgeChartLabels = default!;
        private ChartOptions forgeChartOptions = default!;
        private string forgeTotal = default!;

        /// <summary>
        /// These are filled the same way as the Forge fields, or with a single "N/A" slice when the
        /// API returns null.
        /// </summary>
        private double[] storageChartValues = default!;
        private string[] storageChartLabels = default!;
        private ChartOptions storageChartOptions = default!;
        private string storageTotal = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outer row holds two identical column blocks, one per chart. The sequence numbers
            // are fixed constants so Blazor's diff can match each frame to its position between
            // renders.
            builder.OpenComponent<FlexBox>(0);
            builder.AddComponentParameter(1, "Direction", FlexDirection.Row);
            builder.AddComponentParameter(2, "AlignItems", FlexAlignItems.Center);
            builder.AddComponentParameter(3, "AlignContent", FlexAlignContent.SpaceBetween);
            builder.AddComponentParameter(4, "JustifyContent", FlexJustifyContent.Center);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(outer =>
            {
                // Forge usage
                outer.OpenComponent<FlexBox>(6);
                outer.AddComponentParameter(7, "Direction", FlexDirection.Column);
                outer.AddComponentParameter(8, "AlignItems", FlexAlignItems.Center);
                outer.AddAttribute(9, "ChildContent", (RenderFragment)(inner =>
                {
                    inner.OpenElement(10, "h3");
                    inner.AddContent(11, LanguageUsage.Container.Forge.Title);
                    inner.CloseElement();
                    inner.AddMarkupContent(12, "\r\n        ");
                    inner.OpenComponent<MudChart>(13);
                    inner.AddComponentParameter(14, "ChartType", ChartType.Donut);
                    inner.AddComponentParameter(15, "ChartOptions", forgeChartOptions);
                    inner.AddComponentParameter(16, "Width", "550px");
                    inner.AddComponentParameter(17, "Height", "550px");
                    inner.AddComponentParameter(18, "InputData", forgeChartValues);
                    inner.AddComponentParameter(19, "InputLabels", forgeChartLabels);
                    inner.AddComponentParameter(20, "SelectedIndex", Index);
                    // Writing Index here triggers a re-render through the EventCallback, which
                    // passes the new selection to both charts.
                    inner.AddComponentParameter(21, "SelectedIndexChanged", EventCallback.Factory.Create<int>(this, value => Index = value));
                    // Draws the percentage string, centred in the donut's hole, as an SVG text
                    // element on top of the chart.
                    inner.AddAttribute(22, "CustomGraphics", (RenderFragment)(graphics =>
                    {
                        graphics.OpenElement(23, "text");
                        graphics.AddAttribute(24, "class", "donut-inner-text");
                        graphics.AddAttribute(25, "x", "50%");
                        graphics.AddAttribute(26, "y", "50%");
                        graphics.AddAttribute(27, "dominant-baseline", "middle");
                        graphics.AddAttribute(28, "text-anchor", "middle");
                        graphics.AddAttribute(29, "fill", "black");
                        graphics.AddAttribute(30, "font-family", "Helvetica");
                        // The font size is given in the chart's SVG user units, not CSS pixels.
                        graphics.AddAttribute(31, "font-size", "4");
                        graphics.AddContent(32, forgeTotal);
                        graphics.CloseElement();
                    }));
                    inner.CloseComponent();
                }));
                outer.CloseComponent();
                outer.AddMarkupContent(33, "\r\n    ");

                // Storage usage
                outer.OpenComponent<FlexBox>(34);
                outer.AddComponentParameter(35, "Direction", FlexDirection.Column);
                outer.AddComponentParameter(36, "AlignItems", FlexAlignItems.Center);
                outer.AddAttribute(37, "ChildContent", (RenderFragment)(inner =>
                {
                    inner.OpenElement(38, "h3");
                    inner.AddContent(39, LanguageUsage.Container.AzureBlobStorage.Title);
                    inner.CloseElement();
                    inner.AddMarkupContent(40, "\r\n        ");
                    inner.OpenComponent<MudChart>(41);
                    inner.AddComponentParameter(42, "ChartType", ChartType.Donut);
                    inner.AddComponentParameter(43, "ChartOptions", storageChartOptions);
                    inner.AddComponentParameter(44, "Width", "550px");
                    inner.AddComponentParameter(45, "Height", "550px");
                    inner.AddComponentParameter(46, "InputData", storageChartValues);
                    inner.AddComponentParameter(47, "InputLabels", storageChartLabels);
                    inner.AddComponentParameter(48, "SelectedIndex", Index);
                    // This is the same handler as the Forge chart's, so both charts keep sharing
                    // one selection.
                    inner.AddComponentParameter(49, "SelectedIndexChanged", EventCallback.Factory.Create<int>(this, value => Index = value));
                    inner.AddAttribute(50, "CustomGraphics", (RenderFragment)(graphics =>
                    {
                        graphics.OpenElement(51, "text");
                        graphics.AddAttribute(52, "class", "donut-inner-text");
                        graphics.AddAttribute(53, "x", "50%");
                        graphics.AddAttribute(54, "y", "50%");
                        graphics.AddAttribute(55, "dominant-baseline", "middle");
                        graphics.AddAttribute(56, "text-anchor", "middle");
                        graphics.AddAttribute(57, "fill", "black");
                        graphics.AddAttribute(58, "font-family", "Helvetica");
                        graphics.AddAttribute(59, "font-size", "4");
                        graphics.AddContent(60, storageTotal);
                        graphics.CloseElement();
                    }));
                    inner.CloseComponent();
                }));
                outer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Turns a byte count into a short string with a binary (1024-based) unit. For example,
        /// 1536 gives log1024 ≈ 1.06, so place is 1 and 1536/1024 = 1.5, which prints "1.5KB". A
        /// value of 1023 stays "1023B". A value of -2048 gives "-2KB" because the sign is applied
        /// after scaling.
        /// </summary>
        private static string FormatDataSize(long byteCount)
        {
            string[] suffix = { "B", "KB", "MB", "GB", "TB", "PB", "EB" }; // Longs run out around EB			
            // Zero is handled on its own because Math.Log(0) is negative infinity and could not be
            // turned into a suffix index.
            if (byteCount == 0)
                return "0" + suffix[0];
            long bytes = Math.Abs(byteCount);
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            // Rounding happens after the unit is chosen. For example, 1048575 bytes has place 1
            // and prints "1024KB" rather than "1MB".
            double num = Math.Round(bytes / Math.Pow(1024, place), 1);
            // InvariantInfo keeps the decimal separator a dot whatever the browser culture is.
            return (Math.Sign(byteCount) * num).ToString(System.Globalization.NumberFormatInfo.InvariantInfo) + suffix[place];
        }

        protected override async Task OnInitializedAsync()
        {
            //Two field chart
            forgeChartOptions = new ChartOptions
            {
                ChartPalette = new[] { "#26A8FF", "#C0C0C0" },
                ShowLegend = true,
            };
            storageChartOptions = new ChartOptions
            {
                ChartPalette = new[] { "#C0C0C0", "#FF8772", "#26A8FF" },
                ShowLegend = true
            };

            // Both API calls run inside this delegate, so the fields they set are only filled when
            // AdminPage runs it.
            await AdminPage.InitializePageTask(async () =>
            {
                var forgeUsage = await AdminUsageApi.GetForgeUsage();

                var forgeRemaining = forgeUsage.DailyUsageLimit - forgeUsage.UsageToday;
                // Clamping keeps the "remaining" slice from going negative when usage passes the
                // limit. For example, a limit of 2h with 2h30 used gives values {150, 0}, while
                // the centre text still reads "125%" because the percentage is not clamped.
                if(forgeRemaining < TimeSpan.Zero)
                {
                    forgeRemaining = TimeSpan.Zero;
                }

                forgeChartValues = new List<double>() { forgeUsage.UsageToday.TotalMinutes, forgeRemaining.TotalMinutes}.ToArray();
                // The "h\:mm\:ss" format writes the hours component with escaped colons. For
                // example, 1h 5m 3s becomes "Used (1:05:03)".
                forgeChartLabels = new List<string>() { LanguageUsage.Chart.Labels.Used + " (" + forgeUsage.UsageToday.ToString(@"h\:mm\:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo) + ")", LanguageUsage.Chart.Labels.Remaining + " (" + forgeRemaining.ToString(@"h\:mm\:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo) + ")" }.ToArray();
                // This divides by the limit's minutes. The result is a percentage of the daily
                // allowance, printed with at most two decimals.
                double forgePercent = 100.0 * forgeUsage.UsageToday.TotalMinutes / forgeUsage.DailyUsageLimit.TotalMinutes;
                forgeTotal = forgePercent.ToString("0.##", System.Globalization.NumberFormatInfo.InvariantInfo) + "%";

                var storageUsage = await AdminUsageApi.GetStorageUsage();

                if (storageUsage != null)
                {
                    // Free space is clamped at zero like the Forge remainder. Data is whatever
                    // part of the total is not cache. For example, Limit 100, TotalSize 60 and
                    // CacheSize 20 give the values {40, 20, 40} and "60%".
                    double storageRemaining = Math.Max(0, storageUsage.Limit - storageUsage.TotalSize);
                    double storageCache = storageUsage.CacheSize;
                    double storageData = storageUsage.TotalSize - storageUsage.CacheSize;
                    storageChartValues = new List<double>() { storageRemaining, storageCache, storageData }.ToArray();
                    // The doubles are cast back to long for FormatDataSize, so any fractional
                    // bytes are dropped before formatting.
                    storageChartLabels = new List<string>() { "Free (" + FormatDataSize((long)storageRemaining) + ")", "Cache (" + FormatDataSize((long)storageCache) + ")", "Data (" + FormatDataSize((long)storageData) + ")" }.ToArray();
                    double storagePercent = 100.0 * (double)storageUsage.TotalSize / (double)storageUsage.Limit;
                    storageTotal = storagePercent.ToString("0.##", System.Globalization.NumberFormatInfo.InvariantInfo) + "%";
                }
                else
                {
                    // A single slice of weight 1 draws a full ring under one "N/A" label, so the
                    // chart still has data when storage usage is unavailable.
                    storageChartValues = new List<double>() { 1 }.ToArray();
                    storageChartLabels = new List<string>() { "N/A" }.ToArray();
                    storageTotal = "N/A";
                }

            });
        }
    }
}
