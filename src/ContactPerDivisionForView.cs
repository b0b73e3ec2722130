/*
 * A list of ContactForView with a title and an optional subtitle, which defaults to null.
 */
using System.Collections.Generic;

namespace DorneNo.Model
{
    public class ContactPerDivisionForView: List<ContactForView>
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public List<ContactForView> ContactForviews { get; set; }
    
        public ContactPerDivisionForView(string title, List<ContactForView> contactForViews, string subTitle = null): base(contactForViews)
        {
            Title = title;
            SubTitle = subTitle;
            // The base call copies the items, but ContactForviews keeps the passed list itself, so
            // later changes to that list show up there and not in this object.
            ContactForviews = contactForViews;
        }
    }
}
