/*
 * Builds in-memory sample data for a Gantt chart: a flat list of four resources and a two-level
 * tree of tasks. Resource and DefaultData are plain property bags over private fields.
 * ResourceList.GetResources and GanttDefaultData.GetData are static factories that build new lists
 * and objects on every call, so a caller can change a result without affecting later calls. Tasks
 * point to resources by holding Resource Ids in their ResourceId lists, and to other tasks through
 * Predecessor strings that name sibling Ids. There is no shared state, so the two factories can be
 * called in any order.
 */
using Syncfusion.JavaScript.DataSources;
using System.Collections.Generic;

namespace GanttTestSample
{
    /// <summary>
    /// Pairs a numeric id with a display name. The Ids here are the values that
    /// DefaultData.ResourceId lists hold, so renumbering a resource means updating the matching
    /// entries in GetData too.
    /// </summary>
    public class Resource
    {
        private int resourceId;
        private string resourceName;

        public int ResourceId
        {
            get { return resourceId; }
            set { resourceId = value; }
        }

        public string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }
    }

    public class ResourceList
    {
        /// <summary>
        /// Returns Ids 1 to 4 in order. Nothing checks for uniqueness, so a duplicate Id added here
        /// would go through without error.
        /// </summary>
        public static List<Resource> GetResources()
        {
            List<Resource> resourceCollection = new List<Resource>();
            resourceCollection.Add(new Resource { ResourceId = 1, ResourceName = "Project Manager" });
            resourceCollection.Add(new Resource { ResourceId = 2, ResourceName = "Software Analyst" });
            resourceCollection.Add(new Resource { ResourceId = 3, ResourceName = "Developer" });
            resourceCollection.Add(new Resource { ResourceId = 4, ResourceName = "Testing Engineer" });
            return resourceCollection;
        }
    }

    /// <summary>
    /// One task row. Children lets a row hold subtasks, which turns a list of these into a tree.
    /// Properties left unset keep their defaults: null for strings and lists, 0 for numbers, and
    /// false for State.
    /// </summary>
    public class DefaultData
    {
        /// <summary>
        /// Start dates are stored as text, so nothing here parses or checks them. A malformed value
        /// would reach the consumer unchanged.
        /// </summary>
        private string startDate;

        /// <summary>
        /// GetData never sets the baseline fields, so they stay null on every task.
        /// </summary>
        private string baselineStartDate;
        private string baselineEndDate;
        private int id;
        private string name;
        private int duration;
        private int percentDone;
        /// <summary>
        /// Typed as List&lt;object&gt;, so the ints in it are boxed. In GetData they are Resource
        /// Ids: for example, {1, 2} on task 2 names Project Manager and Software Analyst. Only
        /// tasks 2, 3 and 4 set this list; it is null on all other tasks.
        /// </summary>
        private List<object> resourceId;
        /// <summary>
        /// Null rather than empty on leaf tasks, so code that walks the tree must check for null
        /// before iterating.
        /// </summary>
        private List<DefaultData> children;
        private string predecessor;
        private bool state;
        private string taskStatus;
        /// <summary>
        /// GetData never sets amount, percentage or maskedColumn, so they keep 0, 0.0 and null.
        /// </summary>
        private int amount;
        private double percentage;
        private string maskedColumn;
        private string links;

        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public string BaselineStartDate
        {
            get { return baselineStartDate; }
            set { baselineStartDate = value; }
        }
        public string BaselineEndDate
        {
            get { return baselineEndDate; }
            set { baselineEndDate = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        public int PercentDone
        {
            get { return percentDone; }
            set { percentDone = value; }
        }
        public List<object> ResourceId
        {
            get { return resourceId; }
            set { resourceId = value; }
        }
        public List<DefaultData> Children
        {
            get { return children; }
            set { children = value; }
        }
        public string Predecessor
        {
            get { return predecessor; }
            set { predecessor = value; }
        }
        public bool State
        {
            get { return state; }
            set { state = value; }
        }
        public string TaskStatus
        {
            get { return taskStatus; }
            set { taskStatus = value; }
        }
        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public double Percentage
        {
            get { return percentage; }
            set { percentage = value; }
        }

        public string MaskedColumn
        {
            get { return maskedColumn; }
            set { maskedColumn = value; }
        }

        public string Links
        {
            get { return links; }
            set { links = value; }
        }
    }

    public class GanttDefaultData
    {
        /// <summary>
        /// Builds three parent tasks, each with its own children. Ids run from 1 to 13 and are
        /// unique across the whole tree, with parents at 1, 5 and 10. The digits in each
        /// Predecessor string match Ids of tasks in the same Children list.
        /// </summary>
        public static List<DefaultData> GetData()
        {
            List<DefaultData> treeCollection = new List<DefaultData>();

            // This is the only parent whose children carry resources. Task 3 names task 2 in its
            // Predecessor string. Task 4 has a Duration of 0.
            treeCollection.Add(
                new DefaultData
                {
                    Id = 1,
                    Name = "Parent Task 1",
                    StartDate = "02/23/2014",
                    Duration = 5,
                    State = true,
                    PercentDone = 40,
                    TaskStatus = "Progress",
                    Links = "http://www.syncfusion.com/",
                    Children = new List<DefaultData> {
                        new DefaultData { Id = 2, Name = "Child Task 1", StartDate = "02/23/2014", Duration = 3,State=false,PercentDone=40, TaskStatus = "Progress",Links = "http://www.syncfusion.com/",ResourceId = new List<object>() { 1, 2 },  } ,
                        new DefaultData { Id = 3, Name = "Child Task 2", StartDate = "02/26/2014", Duration = 3,State=true,PercentDone=40,Links = "http://www.syncfusion.com/",Predecessor="2FS",ResourceId= new List<object>() { 4 }, TaskStatus = "Progress"} ,
                        new DefaultData { Id = 4, Name = "Child Task 3", StartDate = "02/23/2014", Duration = 0,State=false,PercentDone=40, TaskStatus = "Open",Links = "http://www.syncfusion.com/",ResourceId = new List<object>() { 2 } } ,
                    }
                });
            // In this parent, task 7 names task 6 in its Predecessor string. Task 9 lists 6, 7 and
            // 8, so it refers to every sibling before it. Task 9 also has a Duration of 0.
            treeCollection.Add(
                new DefaultData
                {
                    Id = 5,
                    Name = "Parent Task 2",
                    StartDate = "03/14/2014",
                    Duration = 5,
                    State = true,
                    PercentDone = 40,
                    TaskStatus = "Progress",
                    Links = "http://www.syncfusion.com/",
                    Children = new List<DefaultData> {
                    new DefaultData { Id = 6, Name = "Child Task 1", StartDate = "03/02/2014", Duration = 5,State=true ,PercentDone=40,Links = "http://www.syncfusion.com/",TaskStatus = "Open" } ,
                    new DefaultData { Id = 7, Name = "Child Task 2", StartDate = "03/02/2014", Duration = 5,State=false,Predecessor="6FS-2",PercentDone=40, TaskStatus = "Progress",Links = "http://www.syncfusion.com/" } ,
                    new DefaultData { Id = 8, Name = "Child Task 3", StartDate = "03/02/2014", Duration = 5,State=true,PercentDone=40, TaskStatus = "Progress",Links = "http://www.syncfusion.com/" } ,
                    new DefaultData { Id = 9, Name = "Child Task 4", StartDate = "03/02/2014", Duration = 0,State=false,PercentDone=40, TaskStatus = "Progress",Links = "http://www.syncfusion.com/", Predecessor="6,7,8" } ,
                    }
                });
            // This parent has State false, unlike the other two. Its last child, task 13, has a
            // Duration of 0 and lists its two earlier siblings, 11 and 12, in its Predecessor
            // string.
            treeCollection.Add(
                new DefaultData
                {
                    Id = 10,
                    Name = "Parent Task 3",
                    StartDate = "02/21/2014",
                    Duration = 5,
                    State = false,
                    PercentDone = 40,
                    TaskStatus = "Progress" ,
                    Links = "http://www.syncfusion.com/",
                    Children = new List<DefaultData> {
                    new DefaultData { Id = 11, Name = "Child Task 1", StartDate = "02/21/2014", Duration = 5,State=true ,PercentDone = 40,Links = "http://www.syncfusion.com/", TaskStatus = "Progress" } ,
                    new DefaultData { Id = 12, Name = "Child Task 2", StartDate = "02/21/2014", Duration = 5,State=false,PercentDone = 40, TaskStatus = "Progress",Links = "http://www.syncfusion.com/" } ,
                    new DefaultData { Id = 13, Name = "Child Task 3", StartDate = "02/21/2014", Duration = 0,State=true,PercentDone = 40, TaskStatus = "Progress",Predecessor="11,12",Links = "http://www.syncfusion.com/" } ,
                    }
                });
            // Only the three parents are top-level entries. The children are reachable only
            // through each parent's Children list, so a count of this list gives 3, not 13.
            return treeCollection;
        }
    }
}
