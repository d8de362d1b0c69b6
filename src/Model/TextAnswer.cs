/*
 * Holds one answer's text and its Answer link; the text sits in TextAnswer1 because C# bars a
 * member named like its class.
 */
namespace EquationBuilderTest.Model
{
    public class TextAnswer
    {
        public int TextAnswerId { get; set; }
        public string TextAnswer1 { get; set; }
        public virtual Answer Answer { get; set; }
    }
}
