public partial class ConstPage
{
}
