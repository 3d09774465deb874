#!/usr/bin/env dotnet
#:include src/WwwLoad.cs
#:include stubs/UnityEngine.cs
#:property Nullable=disable
// Does Unity's part; writes the image to qr.png.
var load = new WwwLoad { image = new UnityEngine.UI.RawImage() };
if (args[0] == "ali") load.LoadQRCodeAli(args[1]); else load.LoadQRCodeWX(args[1]);
if (load.image.texture != null) System.IO.File.WriteAllBytes("qr.png", load.image.texture.bytes);
