/*
 * Declares LeelamAfUserImages as an empty class with no fields or methods.
 */
namespace Obsalin
{
    public class LeelamAfUserImages
    {
    }
}
