// Stand-in for the Team Foundation Server's work item tracking client, over the server file.
namespace Microsoft.TeamFoundation.WorkItemTracking.Client
{
    using System.Collections.Generic;
    using Microsoft.TeamFoundation.Client;

    public class WorkItemStore
    {
        private readonly ServerFile file;

        internal WorkItemStore(ServerFile file)
        {
            this.file = file;
        }

        public WorkItem GetWorkItem(int id)
        {
            // An unknown id throws KeyNotFoundException here, while the library throws
            // DeniedOrNotExistException.
            return file.WorkItems[id];
        }
    }

    public class WorkItemType
    {
        internal WorkItemType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class WorkItem
    {
        internal readonly List<int> LinkedChangesets;

        internal WorkItem(int id, string type, string title, string state, List<int> linkedChangesets)
        {
            Id = id;
            Type = new WorkItemType(type);
            Title = title;
            State = state;
            LinkedChangesets = linkedChangesets;
        }

        public int Id { get; private set; }
        public WorkItemType Type { get; private set; }
        public string Title { get; private set; }
        public string State { get; private set; }
    }
}
