/*
 * Turns command-line arguments into server events. Run announces Connected, raises a
 * received-object event for each non-empty argument and an error event for each empty one, then
 * announces Disconnected. Main attaches console writers before calling Run.
 */
using System;

[assembly: SelvoVan.AWPI.AWPIServer.AWPIServerObjectFactory]

namespace Example;

using SelvoVan.AWPI.AWPIServer;
using SelvoVan.CommonNetworking;
using SelvoVan.CommonXmlObjects;

/// <summary>
///     A server that receives its command-line arguments
/// </summary>
[AWPIServer]
public class ArgumentServer : AWPIServer
{
    ConnectionStatus status;

    /// <summary>
    /// The empty delegates let Run raise these events even when nothing is subscribed.
    /// </summary>
    public override event ReceivedObjectEvent OnReceivedObjectEvent = delegate { };
    public override event XmlErrorObjectEvent OnXmlErrorObjectEvent = delegate { };
    public override event ConnectionEvent OnConnectionEvent = delegate { };
    public override ConnectionStatus ConnectionStatus => status;

    public void Run(string[] args)
    {
        // The status is assigned before the event fires, so handlers reading ConnectionStatus
        // already see the new value.
        OnConnectionEvent(status = ConnectionStatus.Connected);
        foreach (var arg in args)
            if (arg == "")
                OnXmlErrorObjectEvent("empty");
            else
                OnReceivedObjectEvent(arg);
        OnConnectionEvent(status = ConnectionStatus.Disconnected);
    }

    static void Main(string[] args)
    {
        var server = new ArgumentServer();
        server.OnConnectionEvent += status => Console.WriteLine(status);
        server.OnReceivedObjectEvent += Console.WriteLine;
        server.OnXmlErrorObjectEvent += error => Console.WriteLine("error: " + error);
        server.Run(args);
    }
}
