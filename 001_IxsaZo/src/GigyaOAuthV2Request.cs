namespace IxsaZo
{
}
