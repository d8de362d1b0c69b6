/*
 * Wraps a single int in a property named entityId, lower-case first letter.
 */
namespace EquationBuilderTest.RedisModel
{
    public class EntityId
    {
        public int entityId { get; set; }
    }
}
