/*
 * Receives the HTTP method, path and processing time in milliseconds of a handled request.
 */
namespace Atrium.Infrastructure;

public interface IHttpRequestListener
{
    void ProcessRequestCalled(string method, string path, long processTimeMilliseconds);
}
