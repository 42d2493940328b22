namespace GALNONIA.input.DORAST.view.inp
{
}
