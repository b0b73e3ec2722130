/*
 * Named list: the constructor copies the given group's items into this new list and keeps the name
 * beside them.
 */
using System.Collections.Generic;

namespace DorneNo.Model.Common
{
    public class GroupedList<T> : List<T>
    {
        public string Name { get; }

        public GroupedList(string name, List<T> group) : base(group)
        {
            Name = name;
        }
    }
}
