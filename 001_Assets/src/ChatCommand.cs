/*
 * Sets majorCmd to 3 for any command derived from this class.
 */
using UnityEngine;
public class ChatCommand : Message
{
     public const uint MAX_CMD = 3;
    public ChatCommand()
        : base()
    {
        this.majorCmd = ChatCommand.MAX_CMD;
    }

};
