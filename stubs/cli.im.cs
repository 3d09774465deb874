// Stand-in for the cli.im QR code site.
#:sdk Microsoft.NET.Sdk.Web
#:package QRCoder@1.8.1
using QRCoder;
var app = WebApplication.Create();
app.MapGet("/api/qrcode/code", (string text) => Results.Content($"<img src=\"//127.0.0.1:8090/qr?text={Uri.EscapeDataString(text)}\">", "text/html"));
app.MapGet("/qr", (string text) => Results.File(PngByteQRCodeHelper.GetQRCode(text, QRCodeGenerator.ECCLevel.Q, 10), "image/png"));
app.Run("http://127.0.0.1:8090");
