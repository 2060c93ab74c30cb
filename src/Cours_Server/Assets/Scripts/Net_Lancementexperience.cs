/*
 * Serializable message tagged NetOp.Lancementexperience, with the same success, timestamp,
 * information and connection-id fields as Net_Deconnexionvoisin.
 */
using System;

[System.Serializable]
public class Net_Lancementexperience : NetMsg
{
    public Net_Lancementexperience() { OP = NetOp.Lancementexperience; }

    public Byte Success { set; get; }
    public Int64 timestamp { set; get; }
    public string Information { set; get; }
    public int ConnectionId { set; get; }

}
