/*
 * Sets majorCmd to 20 for each subclass, such as the error notification with minor 1.
 */
using UnityEngine;
public class ClientExInfoMessageCommand : Message
{
     public const uint MAX_CMD = 20;
    public ClientExInfoMessageCommand()
        : base()
    {
        this.majorCmd = ClientExInfoMessageCommand.MAX_CMD;
    }

};
