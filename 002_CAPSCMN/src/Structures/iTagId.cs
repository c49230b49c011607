/*
 * Lets any type expose a settable integer TagID through one shared interface.
 */
namespace CAPS_CMN.Structures
{
    public interface ITagID
    {
        int TagID { get; set; }
    }
}
