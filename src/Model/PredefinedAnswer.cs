/*
 * Pairs a predefined answer's id and title with one Answer reference.
 */
namespace EquationBuilderTest.Model
{
    public class PredefinedAnswer
    {
        public int PredefinedAnswerId { get; set; }
        public string Title { get; set; }
    
        public virtual Answer Answer { get; set; }
    }
}
