/*
 * An admin statistics page that loads model-view log entries for a date range and shows them as a
 * daily bar chart and summary cards. Loading starts when the page initializes, through the admin
 * layout, and runs again from the Refresh button or from one of the last-7/30/90-days buttons.
 * GetData first resets every figure, checks the range, fetches the entries, then fills the counts,
 * the cache-hit percentage and the processing times, and builds the chart series and labels. The
 * render tree reads these fields directly, so each reload shows whatever GetData left in them.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Admin.Usage;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Utils;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics
{
    [Authorize]
    [Layout(typeof(AdminPageBase))]
    [Route("/admin/statistics/modelviews")]
    public class AdminModelViews : ComponentBase
    {
        /// <summary>
        /// Supplied by the AdminPageBase layout named in the Layout attribute. It is dereferenced
        /// during initialization, so the page only works when rendered inside that layout.
        /// </summary>
        [CascadingParameter] private AdminPageBase AdminPage { get; set; } = null!;

        /// <summary>
        /// GetData is handed to the layout's InitializePageTask as a delegate rather than awaited
        /// directly, so the layout decides how the first load runs.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await AdminPage.InitializePageTask(async () =>
            {
                await GetData();
            });
        }


        #region Variables Declarations

        // Varibales
        private DateTime? FromDate = DateTime.Today.AddDays(-7);
        /// <summary>
        /// Default range covers the last seven days up to today, both at midnight, so EachDay later
        /// yields eight days for it.
        /// </summary>
        private DateTime? ToDate = DateTime.Today;
        /// <summary>
        /// Selected chart bar, starting at -1 before any bar is chosen; the SelectedIndexChanged
        /// callback stores the chart's choice so it survives re-renders.
        /// </summary>
        private int Index = -1;

        /// <summary>
        /// These four figures are reset to zero by ClearModelViewData and stay zero when the range
        /// is invalid or returns no entries.
        /// </summary>
        private int ModelsCount;
        private int ConfigurationsCount;
        private decimal CacheHitPercentage;
        private int UniqueUsersCount;

        public ChartOptions chartOptions = new ChartOptions();

        /// <summary>
        /// Holds at most one series after each load, because ClearModelViewData empties it and
        /// ChartDisplay adds one.
        /// </summary>
        public List<ChartSeries> Series = new List<ChartSeries>();
        public string[] XAxisLabels = new string[0];

        /// <summary>
        /// Formatted as HH:mm:ss text rather than stored as durations, and reset to "00:00:00" on
        /// every load.
        /// </summary>
        private string MaxProcessingTime;
        private string MinProcessingTime;
        private string AverageProcessing;

        [Inject]
        private ILanguageService Language { get; set; } = null!;

        [Inject]
        private ISnackbar Snackbar { get; set; } = null!;

        [Inject]
        private IAdminUsageApi AdminUsageApi { get; set; } = null!;

        [Inject]
        private NavigationManager NavigationManager { get; set; } = null!;

        #endregion

        #region Layout

        /// <summary>
        /// Builds the page by hand: title, quick-range buttons, a grid with the date filter, the
        /// chart and the statistic cards. Each nested RenderFragment lambda gets its own builder,
        /// which is why sequence numbers restart at 0 inside them.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<AdminPageTitle>(0);
            builder.AddComponentParameter(1, "Title", Language.Texts.Admin.Statistics.ModelViews.Title);
            builder.CloseComponent();

            AddSpace(builder);

            builder.OpenComponent<ButtonBar>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(bar =>
            {
                // Each button passes its day count to LastXDays, which overwrites both dates
                // before reloading.
                AddLastXDaysButton(bar, 7);
                AddButtonBarSpace(bar);
                AddLastXDaysButton(bar, 30);
                AddButtonBarSpace(bar);
                AddLastXDaysButton(bar, 90);
            }));
            builder.CloseComponent();

            AddSpace(builder);

            builder.OpenComponent<MudGrid>(4);
            builder.AddComponentParameter(5, "Spacing", 2);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(grid =>
            {
                AddFullWidthItem(grid, item =>
                {
                    item.OpenComponent<MudPaper>(0);
                    item.AddComponentParameter(1, "Class", "d-flex flex-row align-end py-2 px-1");
                    item.AddAttribute(2, "ChildContent", (RenderFragment)(paper =>
                    {
                        // The setter lambdas write straight into FromDate and ToDate. Picking a
                        // date only stores it; nothing reloads until Refresh calls Update.
                        AddPaddedItem(paper, cell => AddDatePicker(cell, Language.Texts.Common.Generic_words.From, FromDate, value => FromDate = value));
                        AddPaddedItem(paper, cell => AddDatePicker(cell, Language.Texts.Common.Generic_words.To, ToDate, value => ToDate = value));
                        AddPaddedItem(paper, cell =>
                        {
                            cell.OpenComponent<MudButton>(0);
                            cell.AddComponentParameter(1, "Color", Color.Primary);
                            cell.AddComponentParameter(2, "Variant", Variant.Filled);
                            cell.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Update));
                            cell.AddAttribute(4, "ChildContent", (RenderFragment)(content => content.AddContent(0, Language.Texts.Common.Buttons.Refresh)));
                            cell.CloseComponent();
                        });
                    }));
                    item.CloseComponent();
                });

                AddFullWidthItem(grid, item =>
                {
                    item.OpenComponent<MudCard>(0);
                    item.AddComponentParameter(1, "Style", "margin-left: auto; flex: 1");
                    item.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
                    {
                        card.OpenComponent<MudChart>(0);
                        card.AddComponentParameter(1, "ChartType", ChartType.Bar);
                        // Series and XAxisLabels are passed by reference to the current field
                        // values, so the chart shows the latest load on the next render.
                        card.AddComponentParameter(2, "ChartSeries", Series);
                        card.AddComponentParameter(3, "XAxisLabels", XAxisLabels);
                        card.AddComponentParameter(4, "Width", "100%");
                        card.AddComponentParameter(5, "Height", "600px");
                        card.AddComponentParameter(6, "ChartOptions", chartOptions);
                        card.AddComponentParameter(7, "SelectedIndex", Index);
                        card.AddComponentParameter(8, "SelectedIndexChanged", EventCallback.Factory.Create<int>(this, value => Index = value));
                        card.CloseComponent();
                    }));
                    item.CloseComponent();
                });

                AddFullWidthItem(grid, item =>
                {
                    item.OpenComponent<FlexBox>(0);
                    item.AddComponentParameter(1, "Direction", MELDERIA.Configurator.Common.Blazor.Flex.FlexDirection.Row);
                    item.AddAttribute(2, "ChildContent", (RenderFragment)(flex =>
                    {
                        AddStatisticCard(flex, card =>
                        {
                            AddText(card, Typo.h5, Language.Texts.Admin.Statistics.ModelViews.Frames.Models.Title);
                            AddText(card, Typo.h1, text => text.AddContent(0, ModelsCount));
                        });

                        AddStatisticCard(flex, card =>
                        {
                            AddText(card, Typo.h5, Language.Texts.Admin.Statistics.ModelViews.Frames.Configurations.Title);
                            AddText(card, Typo.h1, text => text.AddContent(0, ConfigurationsCount));
                            AddText(card, Typo.h5, Language.Texts.Admin.Statistics.ModelViews.Frames.Configurations.Cache_hits);
                            AddText(card, Typo.h1, text =>
                            {
                                // The percentage is already rounded to a whole number in
                                // CalculatePercentage, so only the unit text is appended here.
                                text.AddContent(0, CacheHitPercentage);
                                text.AddContent(1, " %");
                            });
                        });

                        AddStatisticCard(flex, card =>
                        {
                            AddText(card, Typo.h5, Language.Texts.Admin.Statistics.ModelViews.Frames.Processing_time.Title);
                            AddText(card, Typo.h6, Language.Texts.Admin.Statistics.ModelViews.Frames.Processing_time.Highest);
                            AddText(card, Typo.h4, MaxProcessingTime);
                            AddText(card, Typo.h6, Language.Texts.Admin.Statistics.ModelViews.Frames.Processing_time.Average);
                            AddText(card, Typo.h4, AverageProcessing);
                            AddText(card, Typo.h6, Language.Texts.Admin.Statistics.ModelViews.Frames.Processing_time.Lowest);
                            AddText(card, Typo.h4, MinProcessingTime);
                        });

                        AddStatisticCard(flex, card =>
                        {
                            AddText(card, Typo.h5, Language.Texts.Admin.Statistics.ModelViews.Frames.Unique_users.Title);
                            AddText(card, Typo.h1, text => text.AddContent(0, UniqueUsersCount));
                        });
                    }));
                    item.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void AddSpace(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Space>(0);
            builder.AddComponentParameter(1, "Height", "10px");
            builder.CloseComponent();
        }

        private static void AddButtonBarSpace(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ButtonBarSpace>(0);
            builder.CloseComponent();
        }

        /// <summary>
        /// The days value is captured in both the click closure and the label, so every button
        /// reloads and labels with its own count.
        /// </summary>
        private void AddLastXDaysButton(RenderTreeBuilder builder, int days)
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddComponentParameter(1, "Color", Color.Primary);
            builder.AddComponentParameter(2, "Variant", Variant.Filled);
            builder.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => LastXDays(days)));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(content => content.AddContent(0, Language.Texts.Admin.Statistics.ModelViews.Buttons.Last_x_days(days.ToString()))));
            builder.CloseComponent();
        }

        /// <summary>
        /// A size of 12 at both xs and md breakpoints makes each item span the full grid row.
        /// </summary>
        private static void AddFullWidthItem(RenderTreeBuilder builder, RenderFragment content)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddComponentParameter(1, "xs", 12);
            builder.AddComponentParameter(2, "md", 12);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddPaddedItem(RenderTreeBuilder builder, RenderFragment content)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddComponentParameter(1, "Class", "pa-2 mx-2");
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Date is one-way input; changes come back only through dateChanged, which the caller uses
        /// to update the matching field.
        /// </summary>
        private void AddDatePicker(RenderTreeBuilder builder, string label, DateTime? date, Action<DateTime?> dateChanged)
        {
            builder.OpenComponent<MudDatePicker>(0);
            builder.AddComponentParameter(1, "Label", label);
            builder.AddComponentParameter(2, "Editable", true);
            builder.AddComponentParameter(3, "Placeholder", Language.Texts.Admin.Statistics.ModelViews.Datepicker.Placeholder.Select_date);
            builder.AddComponentParameter(4, "Date", date);
            builder.AddComponentParameter(5, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
            builder.CloseComponent();
        }

        private static void AddStatisticCard(RenderTreeBuilder builder, RenderFragment content)
        {
            builder.OpenComponent<MudCard>(0);
            builder.AddComponentParameter(1, "Class", "pa-2 mx-2");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardContent>(0);
                card.AddAttribute(1, "ChildContent", content);
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Convenience overload that wraps a plain string in a fragment and delegates to the
        /// RenderFragment overload.
        /// </summary>
        private static void AddText(RenderTreeBuilder builder, Typo typo, string text)
        {
            AddText(builder, typo, content => content.AddContent(0, text));
        }

        private static void AddText(RenderTreeBuilder builder, Typo typo, RenderFragment content)
        {
            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Typo", typo);
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method <c>GetData</c> is used to get model view logds from database using date range 
        /// </summary>
        private async Task GetData()
        {
            // Clearing first means a failed validation or an empty result leaves zeros, "00:00:00"
            // and an empty chart, not figures from the previous range.
            ClearModelViewData();
            // A missing date or a start after the end only shows an error snackbar; no request is
            // sent.
            if (FromDate == null || ToDate == null || FromDate > ToDate)
            {
                Snackbar.Add(Language.Texts.Admin.Statistics.ModelViews.Validation.Snackbar.FromToDate, Severity.Error);
            }
            else
            {
                // DateTimeOffset built from a DateTime with an unspecified kind, as picker and
                // Today values are, takes the local time zone's offset.
                GetModelViewLogsRequest getModelViewLogsRequest = new()
                {
                    FromDate = new DateTimeOffset(FromDate!.Value),
                    ToDate = new DateTimeOffset(ToDate!.Value)
                };

                // The request is awaited without a try/catch here, so any failure from the API
                // propagates out of GetData.
                var entries = (await AdminUsageApi.GetModelViewLogs(getModelViewLogsRequest)).ModelViewLogEntries;

                if (entries.Count > 0)
                {
                    // Distinct counts by key: ten entries over three ModelIds give ModelsCount 3.
                    // Configurations and users are counted the same way.
                    ModelsCount = entries.DistinctBy(x => x.ModelId).Count();
                    ConfigurationsCount = entries.DistinctBy(x => x.ConfigurationId).Count();
                    CalculatePercentage(entries);
                    UniqueUsersCount = entries.DistinctBy(x => x.UserId).Count();

                    SetProcessingValues(entries);

                    // ChartDisplay only runs when entries exist, so an empty range leaves Series
                    // empty and XAxisLabels as they were.
                    await ChartDisplay(entries);
                }
             
            }
        }

        /// <summary>
        /// Method <c>CalculatePercentage</c> calculates the percentage of cache hits
        /// </summary>
        private void CalculatePercentage(List<GetModelViewLogsResponse.ModelViewLogEntry> data)
        {
            // Guard against division by zero, although GetData only calls this with a non-empty
            // list.
            if (data.Count == 0)
            {
                CacheHitPercentage = 0;
                return;
            }

            // Hits divided by all entries, times 100, then rounded to a whole number with
            // midpoints away from zero: 3 hits out of 8 gives 37.5, which becomes 38.
            CacheHitPercentage = (decimal)(data.Count(x => x.CacheHit == true)) / (decimal)(data.Count) * 100;
            CacheHitPercentage = decimal.Round(CacheHitPercentage, 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Method <c>LastXDays</c> is used to calculate the date range based on the numbers of days
        /// </summary>
        private async Task LastXDays(int days)
        {
            // Uses the current time, not midnight, so FromDate and ToDate carry a time of day.
            // With 7 days, EachDay still covers 8 calendar days because it compares dates only.
            FromDate = DateTime.Now.AddDays(-days);
            ToDate = DateTime.Now;
            await GetData();
        }
        /// <summary>
        /// Processing times are measured only over entries that were not cache hits; the reassigned
        /// parameter is a filtered copy, and the caller's list is unchanged.
        /// </summary>
        private void SetProcessingValues(List<GetModelViewLogsResponse.ModelViewLogEntry> data)
        {
            //remove all cache hits from the data
            data = data.Where(x => x.CacheHit == false).ToList();

            // No non-cached entries means no processing time to report, so all three show zero.
            if (data.Count == 0)
            {
                MaxProcessingTime = MinProcessingTime = AverageProcessing = "00:00:00";
                return;
            }
            else if (data.Count == 1)
            {
                // With one entry, its ForgeProcessingTime is used for highest, lowest and average
                // alike. The ticks are turned into a DateTime and shown as HH:mm:ss, so only the
                // time-of-day part of the duration appears.
                MaxProcessingTime = MinProcessingTime = AverageProcessing = new DateTime(data[0].ForgeProcessingTime.Ticks).ToString("HH:mm:ss");
                return;
            }
            else if (data.Any(x => x.CacheHit == false))
            {
                // Highest, lowest and average of ForgeProcessingTime among the non-cached entries,
                // each formatted the same way as above.
                MaxProcessingTime = new DateTime(data.Max(x => x.ForgeProcessingTime).Ticks).ToString("HH:mm:ss");
                MinProcessingTime = new DateTime(data.Where(y => y.CacheHit == false).Min(x => x.ForgeProcessingTime).Ticks).ToString("HH:mm:ss");
                AverageProcessing = new DateTime(data.Where(y => y.CacheHit == false).Select(x => x.ForgeProcessingTime).ToList().Mean().Ticks).ToString("HH:mm:ss");
            }
            else
            {
                MaxProcessingTime = "00:00:00";
                MinProcessingTime = "00:00:00";
                AverageProcessing = "00:00:00";
            }

            // Lowest and average are set once more from the same filtered data, giving the same
            // values as the branch above.
            MinProcessingTime = new DateTime(data.Where(y => y.CacheHit == false).Min(x => x.ForgeProcessingTime).Ticks).ToString("HH:mm:ss");
            AverageProcessing = new DateTime(data.Where(y => y.CacheHit == false).Select(x => x.ForgeProcessingTime).ToList().Mean().Ticks).ToString("HH:mm:ss");
        }

        /// <summary>
        /// Method <c>Update</c> is used to get model view logs based on date range
        /// </summary>
        private async Task Update()
        {
           
            await GetData();
        }

        /// <summary>
        /// Method <c>ChartDisplay</c> is used to display model view logs per day
        /// </summary>
        private async Task ChartDisplay(List<GetModelViewLogsResponse.ModelViewLogEntry> data)
        {
            #region Get number of configurations per day 
            // Groups entries by the calendar date of their Time, so several entries on one day
            // become one bar value.
            var logsByDay = data.Select(x => x).GroupBy(x => x.Time.Date).ToList();

            List<double> configurationsPerDay = new List<double>(0);
            List<DateTime> time = new();

            // Keys are midnight dates, matching the values yielded by EachDay, so the lookup below
            // pairs each day with its count.
            Dictionary<DateTime, int> logCountByDay = logsByDay.ToDictionary(g => g.Key, g => g.Count());

            // Generate data for every day in the range
            foreach (var dt in EachDay(FromDate.GetValueOrDefault(DateTime.Now), ToDate.GetValueOrDefault(DateTime.Now)))
            {
                // Entries whose date falls outside the range are never looked up and so never
                // appear in the chart.
                if (logCountByDay.TryGetValue(dt, out int number))
                {
                    configurationsPerDay.Add(number);
                    time.Add(dt);
                }
                else
                {
                    // Days without entries get 0, so the series and the labels both have exactly
                    // one value per day in the range and stay aligned.
                    configurationsPerDay.Add(0);  // Ensure that there are no gaps in your data
                    time.Add(dt);
                }
            }

            #endregion

            #region Get x-axis labels
            // Only show the first, middle, and last labels; all other labels are empty
            if (time.Count > 9)
            {
                // Beyond nine days, only the first, middle and last days are labelled so the axis
                // stays readable. With 31 days, remaining holds 29 days, half is 14, the list is
                // odd so the 15th remaining day is taken, which is day 16 of 31, the exact centre.
                DateTime first = time.FirstOrDefault();
                List<DateTime> reamining = time.Skip(1).SkipLast(1).ToList();
                DateTime last = time.LastOrDefault();

                bool isEven = reamining.Count % 2 == 0;

                DateTime middle;

                var firstHalf = reamining.Take(reamining.Count / 2);

                if (isEven)
                {
                    // With an even count, the middle is the last day of the first half: for 10
                    // days, remaining has 8, and the 4th remaining day, which is the 5th day
                    // overall, is labelled.
                    middle = reamining.Take(firstHalf.Count()).LastOrDefault();
                }
                else
                {
                    middle = reamining.Take(firstHalf.Count() + 1).LastOrDefault();
                }

                // Days are already in ascending order from EachDay; the loop matches each one
                // against first, middle and last and leaves every other label empty.
                var timeList = time.OrderBy(x => x.Date).ToList();

                List<String> labels = new();

                foreach (DateTime t in timeList)
                {
                    if (t.Equals(first))
                    {
                        labels.Add(t.ToShortDateString());
                    }
                    else if (t.Equals(middle))
                    {
                        labels.Add(t.ToShortDateString());
                    }
                    else if (t.Equals(last))
                    {
                        labels.Add(t.ToShortDateString());
                    }
                    else
                    {
                        labels.Add("");
                    }
                }

                XAxisLabels = labels.ToArray();
            }
            else
            {
                // Nine or fewer days, such as the eight of the 7-day button, get a short date
                // label on every bar.
                XAxisLabels = time.Select(x => x.Date.ToShortDateString()).ToArray();
            }

            #endregion
            // Series was emptied in ClearModelViewData before this load, so this adds the single
            // configurations-per-day series.
            Series.Add(new ChartSeries() { Name = Language.Texts.Admin.Statistics.ModelViews.Charts.Configurations_per_day.Title, Data = configurationsPerDay.ToArray() });
        }

        /// <summary>
        /// Yields every calendar date from from through thru inclusive, at midnight. A from date
        /// later than thru yields nothing.
        /// </summary>
        public IEnumerable<DateTime> EachDay(DateTime from, DateTime thru)
        {
            for (var day = from.Date; day.Date <= thru.Date; day = day.AddDays(1))
                yield return day;
        }

        /// <summary>
        /// Resets every displayed figure and the chart series to their empty state before each
        /// load. XAxisLabels are not reset here.
        /// </summary>
        private void ClearModelViewData()
        {
            ModelsCount = 0;
            ConfigurationsCount = 0;
            CacheHitPercentage = 0;
            UniqueUsersCount = 0;
            MaxProcessingTime = MinProcessingTime = AverageProcessing = "00:00:00";
            Series.Clear();
        }

        #endregion
    }
}
