using System;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// handler for the events of the scan view model
    /// </summary>
    /// <param name="sender">the sender of the event</param>
    /// <param name="e">event arguments</param>
    public delegate void ScanViewEventHandler(object sender, EventArgs e);
}
