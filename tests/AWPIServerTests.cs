/*
 * These tests check that ArgumentServer raises its events in order with ConnectionStatus already
 * updated, and that its server attribute is not found on a subclass.
 */
namespace Tests;

using Example;
using SelvoVan.AWPI.AWPIServer;
using Xunit;

public class AWPIServerTests
{
    [Fact]
    public void EventsArriveInOrder()
    {
        AWPIServer server = new ArgumentServer();
        var seen = "";
        server.OnConnectionEvent += status => seen += status + "=" + server.ConnectionStatus + " ";
        server.OnReceivedObjectEvent += received => seen += received + " ";
        server.OnXmlErrorObjectEvent += error => seen += "error: " + error + " ";
        ((ArgumentServer)server).Run(new[] { "a", "" });
        // For the arguments "a" and "", the empty string adds the error entry between "a" and
        // Disconnected.
        Assert.Equal("Connected=Connected a error: empty Disconnected=Disconnected ", seen);
    }

    [Fact]
    public void ServerMarkIsNotInherited()
    {
        Assert.True(typeof(ArgumentServer).IsDefined(typeof(AWPIServerAttribute), true));
        // With inherit set to true, the test still expects the attribute to be absent on the
        // subclass.
        Assert.False(typeof(DerivedServer).IsDefined(typeof(AWPIServerAttribute), true));
    }

    class DerivedServer : ArgumentServer { }
}
