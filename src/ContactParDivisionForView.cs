/*
 * A list of ContactForView tagged with a Division name. The constructor copies the given items,
 * and a null list throws ArgumentNullException.
 */
using System.Collections.Generic;

namespace DorneNo.Model
{
    public class ContactParDivisionForView: List<ContactForView>
    {
        public string Division { get; set; }
    
        public ContactParDivisionForView(string division, List<ContactForView> contactForViews): base(contactForViews)
        {
            Division = division;
        }
    }
}
