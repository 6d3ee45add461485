namespace IxsaZo.ContactSupport
{
}
