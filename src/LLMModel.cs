/*
 * Describes one selectable model by id and display name, with a float cost and a default flag.
 */
namespace TorneLio
{
    public class LLMModel
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public float Cost { get; set; }
        public bool Default { get; set; }
    }
}
