/*
 * Carries a page of MailInfo entries for a player-info message with minorCmd 7. Unlike the other
 * list responses here, page comes before the list: base fields, page, a uint count, then each
 * MailInfo.
 */
using System.Collections.Generic;

public class GetMailListRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 7;

    public uint page;
    private List<MailInfo> mmails;

	public GetMailListRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<MailInfo> mails
    {
        get
        {
            // An unset or null-assigned list comes back empty, so Write then sends a count of 0.
            if (mmails == null) 
            {
                mmails = new List<MailInfo>();
            }

            return mmails;
        }

        set
        {
            mmails = value;
        }
    }

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        page = mCReadStream.ReadUInt();
        uint _mailsLength = mCReadStream.ReadUInt();        
        // Read starts a fresh list, dropping anything held before.
        mmails = new List<MailInfo>();
        for (int i = 0; i < _mailsLength; ++i)
        {
            MailInfo _mails = new MailInfo();
            _mails.Read(mCReadStream);
            mails.Add(_mails);
        }
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(page);
        uint _mailsLength = (uint)mails.Count;
        mCWriteStream.WriteUInt(_mailsLength);
        for (int i = 0; i < _mailsLength; ++i)
        {
            mails[i].Write(mCWriteStream);
        }
        
    }
}
