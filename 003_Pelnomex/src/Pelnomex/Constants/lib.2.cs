namespace Pelnomex.Constants
{
    public partial class lib
    {
    }
}
