namespace SelvoVan.AWPI.AWPIBase;

/// <summary>
///     The base class of device drivers
/// </summary>
public abstract class AWPIBase
{
}
