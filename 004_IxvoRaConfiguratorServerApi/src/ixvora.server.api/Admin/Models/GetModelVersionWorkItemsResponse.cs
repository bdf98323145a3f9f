/*
 * Lists work items of a model version, each with a title, success flag, a time and a duration; the
 * list starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class GetModelVersionWorkItemsResponse
    {
        public class WorkItem
        {
            public int Id { get; set; }
            public string Title { get; set; }
            public bool Success { get; set; }
            public DateTimeOffset Time { get; set; }
            public TimeSpan Duration { get; set; }

        }
        public List<WorkItem> WorkItems { get; set; } = new List<WorkItem>(0);
    }
}
