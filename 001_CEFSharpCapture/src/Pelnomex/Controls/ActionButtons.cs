/*
 * Two named values for add and remove actions.
 */
namespace Pelnomex.Controls
{
    internal enum ActionButtons
    {
        Add,
        Remove
    }
}
