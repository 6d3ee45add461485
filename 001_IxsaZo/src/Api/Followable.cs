namespace IxsaZo.Api
{
}
