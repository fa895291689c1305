// The HTTP request jobs, through IXMLHTTPRequest and IServerXMLHTTPRequest on the stand-in, against
// a small HTTP server that each test starts on 127.0.0.1 and stops (over TLS when it is given a
// certificate). The server echoes the request's method, path, X-Test header and body in response
// headers; /slow answers after a second, /redirect sends the client on to /final.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using MSXML2;
using Xunit;
using static DOMTests;

public sealed class EchoServer : IDisposable
{
    /// <summary>
    /// Port 0 lets the system pick a free port, which Url reads back from the bound endpoint.
    /// </summary>
    readonly TcpListener listener = new(IPAddress.Loopback, 0);
    readonly X509Certificate2 certificate;

    public EchoServer(X509Certificate2 certificate = null)
    {
        this.certificate = certificate;
        // The listener is started in the constructor so Url has a port before any request is made.
        listener.Start();
        // The accept loop runs in the background and is not awaited.
        _ = Task.Run(Accept);
    }

    public string Url => $"{(certificate == null ? "http" : "https")}://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";

    async Task Accept()
    {
        // Each connection is served without awaiting, so a /slow request does not hold up later
        // ones; the loop ends only when Stop makes the accept throw, and those exceptions are
        // swallowed.
        try { while (true) _ = Serve(await listener.AcceptTcpClientAsync()); }
        catch (Exception e) when (e is SocketException or ObjectDisposedException) { }
    }

    async Task Serve(TcpClient client)
    {
        // Disposing the client closes the connection after the one response, matching the
        // Connection: close header.
        using (client)
            try
            {
                Stream stream = client.GetStream();
                if (certificate != null)
                {
                    // With a certificate, the TLS handshake completes before anything is read.
                    var tls = new SslStream(stream);
                    await tls.AuthenticateAsServerAsync(certificate);
                    stream = tls;
                }
                var reader = new StreamReader(stream, Encoding.ASCII);
                // The request line splits on spaces into the method at index 0 and the path at
                // index 1; null means the client closed before sending one.
                var request = (await reader.ReadLineAsync())?.Split(' ');
                if (request == null) return;
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Headers are read up to the blank line, split at the first colon and trimmed; a
                // repeated name keeps its last value, and lookups ignore case.
                for (string line; !string.IsNullOrEmpty(line = await reader.ReadLineAsync());)
                    headers[line[..line.IndexOf(':')]] = line[(line.IndexOf(':') + 1)..].Trim();
                // The body length comes from Content-Length, 0 when it is absent.
                var body = new char[int.Parse(headers.GetValueOrDefault("Content-Length", "0"))];
                if (body.Length > 0) await reader.ReadBlockAsync(body);
                // The one-second delay is what the pending, waitForResponse and timeout checks
                // measure against.
                if (request[1] == "/slow") await Task.Delay(1000);
                // The body is echoed in a header line, so only single-line bodies can be checked.
                string response = request[1] == "/redirect"
                    ? "HTTP/1.1 302 Found\r\nLocation: /final\r\nContent-Length: 0\r\n"
                    : $"HTTP/1.1 200 OK\r\nX-Method: {request[0]}\r\nX-Path: {request[1]}\r\nX-Test: {headers.GetValueOrDefault("X-Test", "")}\r\nX-Body: {new string(body)}\r\nContent-Length: 0\r\n";
                await stream.WriteAsync(Encoding.ASCII.GetBytes(response + "Connection: close\r\n\r\n"));
            }
            catch (Exception e) when (e is IOException or AuthenticationException) { }
    }

    /// <summary>
    /// Stopping the listener ends the accept loop.
    /// </summary>
    public void Dispose() => listener.Stop();
}

public class HttpTests
{
    /// <summary>
    /// The HRESULT is above int.MaxValue, so it needs an unchecked cast.
    /// </summary>
    const int E_PENDING = unchecked((int)0x8000000A);

    [Fact]
    public void RequestsSendHeadersAndBodiesAndReadResponseHeaders()
    {
        using var server = new EchoServer();
        XMLHTTP30 request = new Stubs.XMLHTTP();
        // Headers cannot be set before open.
        Fails(E_FAIL, () => request.setRequestHeader("X-Test", "early"));
        Fails(E_INVALIDARG, () => request.open("GE T", server.Url));
        Fails(E_INVALIDARG, () => request.open("GET", "ftp://127.0.0.1/file"));
        // The false argument makes send return only once the response has arrived, so its headers
        // can be read right away.
        request.open("POST", server.Url + "echo", false);
        Fails(E_INVALIDARG, () => request.setRequestHeader("Bad Name", "v"));
        // A value holding CR LF is refused, since it would add a header line of its own.
        Fails(E_INVALIDARG, () => request.setRequestHeader("X-Test", "v\r\nX-Injected: 1"));
        request.setRequestHeader("X-Test", "hello");
        request.send("body text");
        Assert.Equal(("POST", "hello", "body text"), (request.getResponseHeader("X-Method"), request.getResponseHeader("X-Test"), request.getResponseHeader("X-Body")));
        // A header the response lacks reads as an empty string, not an error.
        Assert.Equal("", request.getResponseHeader("X-Missing"));
        Assert.Contains("X-Method: POST\r\n", request.getAllResponseHeaders());
        // A finished request cannot be sent again without a new open.
        Fails(E_FAIL, () => request.send());

        // Opened without the third argument, send returns while /slow is still waiting, so reading
        // a header fails with E_PENDING.
        request.open("GET", server.Url + "slow");
        request.send();
        Fails(E_PENDING, () => request.getResponseHeader("X-Method"));
        // After abort the request holds no response, and the same object is opened again below.
        request.abort();
        Fails(E_FAIL, () => request.getAllResponseHeaders());

        request.open("GET", server.Url, false);
        request.send();
        Assert.Equal(("GET", ""), (request.getResponseHeader("X-Method"), request.getResponseHeader("X-Body")));
    }

    [Fact]
    public void ServerRequestsWaitTimeOutAndReportTheirOptions()
    {
        using var server = new EchoServer();
        ServerXMLHTTP request = new Stubs.ServerXMLHTTP();
        request.open("PUT", server.Url + "echo");
        request.setRequestHeader("X-Test", "v");
        request.send(Encoding.ASCII.GetBytes("bytes"));
        Assert.Equal(("PUT", "v", "bytes"), (request.getResponseHeader("X-Method"), request.getResponseHeader("X-Test"), request.getResponseHeader("X-Body")));
        // The response is already in, so even a zero wait returns true.
        Assert.True(request.waitForResponse(0));

        request.open("GET", server.Url + "redirect");
        request.send();
        // The redirect is followed, and the URL option reports the final address.
        Assert.Equal(server.Url + "final", request.getOption(SERVERXMLHTTP_OPTION.SXH_OPTION_URL));

        request.open("GET", server.Url + "slow", true);
        request.send();
        // A tenth of a second is too short for /slow, while ten seconds is enough.
        Assert.False(request.waitForResponse(0.1));
        Assert.True(request.waitForResponse(10));
        Assert.Equal("GET", request.getResponseHeader("X-Method"));

        // The defaults are code page 65001, the certificate flags 13056 and no escaping of '%'.
        Assert.Equal(65001, request.getOption(SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE));
        Assert.Equal(13056, request.getOption(SERVERXMLHTTP_OPTION.SXH_OPTION_IGNORE_SERVER_SSL_CERT_ERROR_FLAGS));
        Assert.Equal(false, request.getOption(SERVERXMLHTTP_OPTION.SXH_OPTION_ESCAPE_PERCENT_IN_URL));

        // The code page encodes the URL's non-ASCII characters; '%' goes out as %25 only when asked.
        request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE, 1252);
        request.open("GET", server.Url + "\u00FC%41");
        request.send();
        // Worked: under code page 1252, ü is the single byte FC, giving %FC, while %41 is passed
        // through unchanged.
        Assert.Equal("/%FC%41", request.getResponseHeader("X-Path"));
        request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE, 65001);
        request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_ESCAPE_PERCENT_IN_URL, true);
        request.open("GET", server.Url + "\u00FC%41");
        request.send();
        // Under 65001, ü becomes the two bytes C3 BC, and with escaping on, the '%' of %41 goes
        // out as %25, giving %2541.
        Assert.Equal("/%C3%BC%2541", request.getResponseHeader("X-Path"));
        // A code page the request does not accept is refused.
        Fails(E_FAIL, () => request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE, 12345));

        // The default flags let a self-signed certificate for another name through; 0x100 alone does not.
        using var key = RSA.Create(2048);
        using var certificate = new CertificateRequest("CN=elsewhere", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        using var tls = new EchoServer(certificate);
        request.open("GET", tls.Url);
        request.send();
        Assert.Equal("/", request.getResponseHeader("X-Path"));
        request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_IGNORE_SERVER_SSL_CERT_ERROR_FLAGS, 0x100);
        request.open("GET", tls.Url);
        // With only 0x100 set, the certificate is no longer accepted and send fails.
        Fails(E_FAIL, () => request.send());

        // The fourth timeout, 200 ms, is shorter than the one-second delay of /slow, so send fails
        // with E_FAIL.
        request.setTimeouts(5000, 5000, 5000, 200);
        request.open("GET", server.Url + "slow");
        Fails(E_FAIL, () => request.send());

        request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_SELECT_CLIENT_SSL_CERT, "client");
        Assert.Equal("client", request.getOption(SERVERXMLHTTP_OPTION.SXH_OPTION_SELECT_CLIENT_SSL_CERT));
        request.open("GET", server.Url);
        // With a client certificate selected, send to the plain server fails with E_FAIL.
        Fails(E_FAIL, () => request.send());
        // The URL option cannot be set, the code page must be a number, and this option number is
        // refused with E_INVALIDARG.
        Fails(E_FAIL, () => request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_URL, "http://elsewhere/"));
        Fails(E_FAIL, () => request.setOption(SERVERXMLHTTP_OPTION.SXH_OPTION_URL_CODEPAGE, "many"));
        Fails(E_INVALIDARG, () => request.getOption((SERVERXMLHTTP_OPTION)7));
    }
}
