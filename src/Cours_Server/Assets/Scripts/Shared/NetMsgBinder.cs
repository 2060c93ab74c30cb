using System;
using System.Runtime.Serialization;

// Un message reçu du réseau ne peut construire que les messages du projet (NetMsg et ses Net_) : tout autre type est refusé.
public class NetMsgBinder : SerializationBinder
{
    public override Type BindToType(string assemblyName, string typeName)
    {
        // Only the assembly that holds NetMsg is searched, so assemblyName is ignored and a type
        // from elsewhere gives null.
        Type type = typeof(NetMsg).Assembly.GetType(typeName);
        if (type == null || !typeof(NetMsg).IsAssignableFrom(type))
        {
            throw new SerializationException("type de message refusé : " + typeName);
        }
        return type;
    }
}
