/// <summary>
/// Integer codes that the message constructors write into the Byte OP, so each constant must stay
/// within 0–255 to convert implicitly.
/// </summary>
public static class NetOp
{
    public const int None = 0;
    public const int CreateAccount = 1;
    public const int OnCreateAccount = 2;
    public const int Lancementexperience = 3;
    public const int Notificationvoisin = 4;
    public const int Sortieveille = 5;
    public const int Deconnexionvoisin = 6;
    public const int Videoproduit = 7;
}
