/*
 * Hatching direction enum, numbered from 1 with no zero member.
 */
namespace BelriBex.Utils
{
    public static class Enums
    {
        public enum HatchingTypeEnum
        {
            Horizontal = 1,
            Vertical = 2
        }
    }
}
