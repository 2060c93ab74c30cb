/*
 * Serializable base for network messages; OP defaults to NetOp.None until a subclass constructor
 * replaces it.
 */
using System;

[System.Serializable]
public abstract class NetMsg
{
    public Byte OP { set; get; }

    public NetMsg() {  OP = NetOp.None; }
}
