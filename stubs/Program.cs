// Stand-in for the vendor's Ping service, not the vendor's server: it serves StatusV1 at
// /Users/Ping.asmx through SoapCore and prints each report that it receives.
using System.ServiceModel;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<PingService>();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<PingService>("/Users/Ping.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

[ServiceContract(Namespace = "http://services.vendor.example")]
public class PingService
{
    [OperationContract(Action = "http://services.vendor.example/StatusV1")]
    public void StatusV1(string app, string version, string cid, string status)
    {
        Console.WriteLine($"StatusV1 app={app} version={version} cid={cid} status={status}");
    }
}
