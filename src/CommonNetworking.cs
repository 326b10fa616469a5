namespace SelvoVan.CommonNetworking;

/// <summary>
///     A server's connection status
/// </summary>
public enum ConnectionStatus
{
    Stopped, Started, Connected, Disconnected
}

/// <summary>
///     Handles a connection status change
/// </summary>
public delegate void ConnectionEvent(ConnectionStatus status);
