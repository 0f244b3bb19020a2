/*
 * Walks the two-level task tree from GanttDefaultData.GetData and prints each parent, then its
 * children indented four spaces. Each task's resource ids become role names by matching them
 * against one ResourceList.GetResources list, which Main fetches once and passes to every Print
 * call.
 */
using System;
using System.Collections.Generic;

namespace GanttTestSample.Example
{
    /// <summary>
    /// Prints the sample task tree, each child under its parent, with the names of its roles.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            List<Resource> resources = ResourceList.GetResources();
            foreach (DefaultData parent in GanttDefaultData.GetData())
            {
                Print(parent, "", resources);
                foreach (DefaultData child in parent.Children)
                {
                    Print(child, "    ", resources);
                }
            }
        }

        private static void Print(DefaultData task, string indent, List<Resource> resources)
        {
            string line = indent + task.Id + " " + task.Name + ": starts " + task.StartDate + ", " + task.Duration + " days";
            if (task.Predecessor != null)
            {
                line += ", after " + task.Predecessor;
            }
            if (task.ResourceId != null)
            {
                List<string> roles = new List<string>();
                // Each id is tested against every resource with int.Equals(object), which matches
                // only a boxed int of equal value. An id with no matching resource adds nothing,
                // and two resources sharing an id would add both names.
                foreach (object id in task.ResourceId)
                {
                    foreach (Resource resource in resources)
                    {
                        if (resource.ResourceId.Equals(id))
                        {
                            roles.Add(resource.ResourceName);
                        }
                    }
                }
                // An empty ResourceId list still appends ", roles: " with nothing after it,
                // because string.Join over no items gives an empty string.
                line += ", roles: " + string.Join(", ", roles);
            }
            Console.WriteLine(line);
        }
    }
}
