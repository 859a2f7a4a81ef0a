/*
 * Declares four event delegate types, each pairing a sender with an argument object.
 */
namespace pritaTix
{
    using System;

    public delegate void MoveParentEventDelegate(object sender, MoveParentEventArgs e);
    public delegate void NewPageHandler(object sender, NewPageArgs e);
    /// <summary>
    /// Takes plain EventArgs, so reset events carry no data.
    /// </summary>
    public delegate void ResetPagesHandler(object sender, EventArgs e);
    public delegate void ZoomEventHandler(object sender, ZoomEventArgs e);
}
