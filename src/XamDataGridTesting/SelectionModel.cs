/*
 * Pairs an id with a display name for status and sub-status choices.
 */
namespace XamDataGridTesting
{
    public class SelectionModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
