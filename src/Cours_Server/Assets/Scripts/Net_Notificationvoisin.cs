/*
 * Serializable message tagged NetOp.Notificationvoisin that holds a success byte, a timestamp,
 * information text and the connection id.
 */
using System;


[System.Serializable]
public class Net_Notificationvoisin : NetMsg
{
    public Net_Notificationvoisin() { OP = NetOp.Notificationvoisin; }

    public Byte Success { set; get; }
    public Int64 timestamp { set; get; }
    public string Information { set; get; }
    public int ConnectionId { set; get; }


}
