/*
 * Serializable message tagged NetOp.Videoproduit carrying a success byte, a timestamp, information
 * text and a connection id.
 */
using System;

[System.Serializable]
public class Net_Videoproduit : NetMsg
{
    public Net_Videoproduit() { OP = NetOp.Videoproduit; }

    public Byte Success { set; get; }
    public Int64 timestamp { set; get; }
    public string Information { set; get; }
    public int ConnectionId { set; get; }


}
