// Stand-in for Owin (the OWIN IAppBuilder contract), not the real product: only the members this project calls.
namespace Owin
{
    public interface IAppBuilder
    {
    }
}
