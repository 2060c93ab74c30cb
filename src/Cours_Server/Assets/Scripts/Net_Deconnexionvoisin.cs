/*
 * Serializable message tagged NetOp.Deconnexionvoisin that carries a success byte, an Int64
 * timestamp, information text and a connection id.
 */
using System;

[System.Serializable]
public class Net_Deconnexionvoisin : NetMsg
{
    public Net_Deconnexionvoisin() { OP = NetOp.Deconnexionvoisin;  }

    public Byte Success { set; get; }
    public Int64 timestamp { set; get; }
    public string Information { set; get; }
    public int ConnectionId { set; get; }

}
