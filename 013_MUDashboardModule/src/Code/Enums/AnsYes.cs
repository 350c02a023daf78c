/*
 * Yes/no answer, with -1 marking a question not yet answered.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum AnsYes
    {
        Unanswered = -1,

        No = 0,
        Yes = 1
    }
}
