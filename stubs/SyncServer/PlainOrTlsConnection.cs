// Stand-in for the sync server: lets the HTTPS port answer plain HTTP too. The SFA app hands its own service host and port
// (HTTPS, for login and the SFA sync) to the pricing service, whose sync engine calls http:// on them; a connection whose
// first byte opens a TLS handshake (0x16) is served over TLS with the server's certificate, any other as plain HTTP. It is also
// the proxy for the outside hosts replaced here (the Yammer client's): see CONNECT below.
using System;
using System.Buffers;
using System.IO;
using System.IO.Pipelines;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Connections;
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace SyncServer
{
    public static class PlainOrTlsConnection
    {
        public static void Use(ListenOptions listen, X509Certificate2 cert)
        {
            listen.Protocols = HttpProtocols.Http1;
            listen.Use(next => async connection =>
            {
                PipeReader input = connection.Transport.Input;
                ReadResult first = await input.ReadAsync();
                // A client whose proxy (https_proxy) is this port opens a tunnel with CONNECT host:port: the tunnel ends
                // here, whatever the host, and goes on as below (the certificate names the hosts replaced).
                if (Encoding.ASCII.GetString(first.Buffer.FirstSpan.Slice(0, Math.Min(8, first.Buffer.FirstSpan.Length))) == "CONNECT ")
                {
                    int end;
                    while ((end = Encoding.ASCII.GetString(first.Buffer.ToArray()).IndexOf("\r\n\r\n")) < 0 && !first.IsCompleted)
                    {
                        input.AdvanceTo(first.Buffer.Start, first.Buffer.End);
                        first = await input.ReadAsync();
                    }
                    if (end < 0) return;
                    input.AdvanceTo(first.Buffer.GetPosition(end + 4));
                    await connection.Transport.Output.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"));
                    first = await input.ReadAsync();
                }
                bool tls = !first.Buffer.IsEmpty && first.Buffer.FirstSpan[0] == 0x16;
                input.AdvanceTo(first.Buffer.Start);
                if (!tls)
                {
                    await next(connection);
                    return;
                }
                IDuplexPipe plain = connection.Transport;
                var ssl = new SslStream(new DuplexStream(input.AsStream(true), plain.Output.AsStream(true)));
                await ssl.AuthenticateAsServerAsync(new SslServerAuthenticationOptions { ServerCertificate = cert });
                connection.Transport = new Duplex(PipeReader.Create(ssl), PipeWriter.Create(ssl));
                try
                {
                    await next(connection);
                }
                finally
                {
                    connection.Transport = plain;
                    await ssl.DisposeAsync();
                }
            });
        }

        sealed class Duplex : IDuplexPipe
        {
            public Duplex(PipeReader input, PipeWriter output)
            {
                Input = input;
                Output = output;
            }

            public PipeReader Input { get; private set; }

            public PipeWriter Output { get; private set; }
        }

        // One stream over the connection's two directions, for SslStream.
        sealed class DuplexStream : Stream
        {
            readonly Stream input, output;

            public DuplexStream(Stream input, Stream output)
            {
                this.input = input;
                this.output = output;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override long Length { get { throw new System.NotSupportedException(); } }
            public override long Position { get { throw new System.NotSupportedException(); } set { throw new System.NotSupportedException(); } }
            public override int Read(byte[] buffer, int offset, int count) { return input.Read(buffer, offset, count); }
            public override Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken token) { return input.ReadAsync(buffer, offset, count, token); }
            public override System.Threading.Tasks.ValueTask<int> ReadAsync(System.Memory<byte> buffer, CancellationToken token = default) { return input.ReadAsync(buffer, token); }
            public override void Write(byte[] buffer, int offset, int count) { output.Write(buffer, offset, count); }
            public override Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken token) { return output.WriteAsync(buffer, offset, count, token); }
            public override System.Threading.Tasks.ValueTask WriteAsync(System.ReadOnlyMemory<byte> buffer, CancellationToken token = default) { return output.WriteAsync(buffer, token); }
            public override void Flush() { output.Flush(); }
            public override Task FlushAsync(CancellationToken token) { return output.FlushAsync(token); }
            public override long Seek(long offset, SeekOrigin origin) { throw new System.NotSupportedException(); }
            public override void SetLength(long value) { throw new System.NotSupportedException(); }
        }
    }
}
