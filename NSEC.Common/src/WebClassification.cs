/*
 * Int-backed enums with explicit values; Unknown is 2 in WebRelated but 0, WebType's default.
 */
namespace NSEC.Common
{
    public enum WebRelated
    {
        UnRelated = 0,
        Related = 1,
        Unknown = 2,
    }

    public enum WebType
    {
        Unknown = 0,
        Video = 1,
        Novel = 2,
        Game = 3,
        Shopping = 4,
        Forum = 5,
    }
}
