/*
 * Checks the sample data builders. ResourceList must give four roles in id order, and
 * GanttDefaultData must give three parents with 3, 4 and 3 children that hold ids 1 to 13 once
 * each. Both builders must return new objects on each call, and every predecessor and resource id
 * must name an existing task or role. AllTasks flattens the tree for the tests that need every
 * task.
 */
using System.Collections.Generic;
using Xunit;

namespace GanttTestSample.Tests
{
    public class ResourceListTests
    {
        [Fact]
        public void GetResourcesReturnsTheFourRolesInIdOrder()
        {
            List<Resource> resources = ResourceList.GetResources();

            Assert.Equal(new int[] { 1, 2, 3, 4 }, resources.ConvertAll(r => r.ResourceId));
            Assert.Equal(new string[] { "Project Manager", "Software Analyst", "Developer", "Testing Engineer" }, resources.ConvertAll(r => r.ResourceName));
        }

        [Fact]
        public void GetResourcesReturnsAFreshListOnEveryCall()
        {
            List<Resource> first = ResourceList.GetResources();
            // Changing a returned element and then emptying the list must leave the next call
            // untouched, so a list or Resource objects kept and reused between calls would fail
            // here.
            first[0].ResourceName = "Changed";
            first.Clear();

            List<Resource> second = ResourceList.GetResources();

            Assert.Equal(4, second.Count);
            Assert.Equal("Project Manager", second[0].ResourceName);
        }
    }

    public class GanttDefaultDataTests
    {
        [Fact]
        public void GetDataBuildsThreeParentsWithThreeFourAndThreeChildrenAndIdsOneToThirteenOnce()
        {
            List<DefaultData> parents = GanttDefaultData.GetData();
            List<int> ids = AllTasks(parents).ConvertAll(t => t.Id);
            ids.Sort();

            Assert.Equal(new int[] { 3, 4, 3 }, parents.ConvertAll(p => p.Children.Count));
            Assert.Equal(new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 }, ids);
        }

        [Fact]
        public void GetDataBuildsNewObjectsOnEveryCall()
        {
            List<DefaultData> first = GanttDefaultData.GetData();
            first[0].Children[0].Name = "Changed";
            // Clearing a child's own ResourceId list also checks that the lists inside tasks are
            // rebuilt on each call.
            first[0].Children[0].ResourceId.Clear();
            first[1].Children.Clear();

            List<DefaultData> second = GanttDefaultData.GetData();

            Assert.Equal("Child Task 1", second[0].Children[0].Name);
            Assert.Equal(new List<object> { 1, 2 }, second[0].Children[0].ResourceId);
            Assert.Equal(4, second[1].Children.Count);
        }

        [Fact]
        public void PredecessorsAndResourceIdsNameExistingTasksAndRoles()
        {
            List<DefaultData> tasks = AllTasks(GanttDefaultData.GetData());
            List<int> taskIds = tasks.ConvertAll(t => t.Id);
            List<int> roleIds = ResourceList.GetResources().ConvertAll(r => r.ResourceId);
            List<string> predecessors = new List<string>();

            foreach (DefaultData task in tasks)
            {
                if (task.Predecessor != null)
                {
                    predecessors.Add(task.Predecessor);
                    // Each comma-separated part begins with a task id and may carry a suffix, so
                    // only the leading digits are parsed: "6FS-2" gives 6. A part without leading
                    // digits makes int.Parse throw.
                    foreach (string part in task.Predecessor.Split(','))
                    {
                        int digits = 0;
                        while (digits < part.Length && char.IsDigit(part[digits]))
                        {
                            digits++;
                        }
                        Assert.Contains(int.Parse(part.Substring(0, digits)), taskIds);
                    }
                }
                if (task.ResourceId != null)
                {
                    foreach (object id in task.ResourceId)
                    {
                        // The cast expects each id to be a boxed int, and any other boxed type
                        // throws InvalidCastException.
                        Assert.Contains((int)id, roleIds);
                    }
                }
            }

            // Predecessors are gathered in AllTasks order, so this also fixes which tasks carry
            // them and in what sequence.
            Assert.Equal(new string[] { "2FS", "6FS-2", "6,7,8", "11,12" }, predecessors);
        }

        private static List<DefaultData> AllTasks(List<DefaultData> parents)
        {
            List<DefaultData> tasks = new List<DefaultData>();
            foreach (DefaultData parent in parents)
            {
                // Each parent is added before its children, which gives the order the predecessor
                // assertion depends on.
                tasks.Add(parent);
                tasks.AddRange(parent.Children);
            }
            return tasks;
        }
    }
}
