/*
 * Message actions numbered 0 to 3, with the same names and numbers as the first four ActionToDo
 * members.
 */
namespace FacultyModule.ipad
{
    public enum MessageAction
    {
        Compose = 0,
        Reply,
        ReplyAll,
        Forward
    }
}
