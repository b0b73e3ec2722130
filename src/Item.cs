/*
 * A plain id, text and description triple with no JSON mapping or behaviour.
 */
namespace DorneNo.Model
{
    public class Item
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
    }
}
