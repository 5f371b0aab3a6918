// Stand-in for parts of Sol.Mobile the app names in `using` lines but does not call; each namespace needs a type to exist.
namespace Sol.Mobile.Extensions
{
    internal static class NamespaceHolder
    {
    }
}

namespace Sol.Mobile.Login.Features.Bankkartennummer
{
    internal static class NamespaceHolder
    {
    }
}

namespace Sol.Mobile.Login.Features.Registrierung
{
    internal static class NamespaceHolder
    {
    }
}

namespace Sol.Mobile.Login.Services.Request
{
    internal static class NamespaceHolder
    {
    }
}
