/*
 * Serializable account-creation message carrying username, password and email, tagged with
 * NetOp.CreateAccount.
 */
using System;

[System.Serializable]
public class Net_CreateAccount : NetMsg
{
    public Net_CreateAccount() { OP = NetOp.CreateAccount; }

    public string Username { set; get; }
    public string Password { set; get; } 
    public string Email { set; get; } 

}
