namespace IxsaZo.Support
{
}
