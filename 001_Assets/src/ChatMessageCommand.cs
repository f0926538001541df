/*
 * Sets majorCmd to 7 for each subclass, because its constructor runs first.
 */
using UnityEngine;
public class ChatMessageCommand : Message
{
     public const uint MAX_CMD = 7;
    public ChatMessageCommand()
        : base()
    {
        this.majorCmd = ChatMessageCommand.MAX_CMD;
    }

};
