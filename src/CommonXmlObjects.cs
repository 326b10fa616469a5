namespace SelvoVan.CommonXmlObjects;

/// <summary>
///     Handles a received object
/// </summary>
public delegate void ReceivedObjectEvent(object received);

/// <summary>
///     Handles an rx or tx error
/// </summary>
public delegate void XmlErrorObjectEvent(object error);
