/*
 * Message tagged NetOp.OnCreateAccount with a success byte, information text and a connection id,
 * but no timestamp.
 */
using System;

[System.Serializable]
public class Net_OnCreateAccount : NetMsg
{
    public Net_OnCreateAccount() { OP = NetOp.OnCreateAccount; }

    public Byte Success { set; get; }
    public string Information { set; get; }
    public int ConnectionId { set; get; }

}
