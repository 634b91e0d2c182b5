/*
 * Defines a callback signature for reporting integer progress from a sender.
 */
using System;

namespace RenlaFen
{
    /// <summary>
    /// The delegate itself puts no limit on the Progress range.
    /// </summary>
    public delegate void IncentiveTransferProgess(object sender, int Progress);
}
