namespace Torvoza.Fgs.Agent
{
}
