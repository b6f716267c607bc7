namespace TorviLix_Winform
{
}
