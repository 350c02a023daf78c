internal partial class Module1
{
}
