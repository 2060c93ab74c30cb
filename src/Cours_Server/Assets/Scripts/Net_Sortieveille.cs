/*
 * Serializable message tagged NetOp.Sortieveille, laid out like the other timestamped messages:
 * success, timestamp, information, connection id.
 */
using System;

[System.Serializable]
public class Net_Sortieveille : NetMsg
{
    public Net_Sortieveille() { OP = NetOp.Sortieveille;  }

    public Byte Success { set; get; }
    public Int64 timestamp { set; get; }
    public string Information { set; get; }
    public int ConnectionId { set; get; }


}
