namespace telnetia.gwcontour.model
{
}
