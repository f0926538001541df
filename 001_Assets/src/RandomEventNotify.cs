/// <summary>
/// Message with minor code 265 carrying two arrays, RandomEvent entries and then PartnerEvent
/// entries, each framed as an unsigned count followed by that many elements.
/// </summary>
public class RandomEventNotify : PlayerInfoCommand {
	public const uint MIN_CMD = 265;
	public RandomEvent[] events;
	public PartnerEvent[] partnerEvents;

	public RandomEventNotify() {
		minorCmd = RandomEventNotify.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		uint __eventsLength = mCReadStream.ReadUInt();
		// Read always allocates a new array, so a count of zero yields an empty array rather than
		// null.
		events =new RandomEvent[__eventsLength];
		for(int i  = 0; i < (int)__eventsLength; ++i)
		{
			
			RandomEvent mrandomEvent =new RandomEvent();
			mrandomEvent.Read(mCReadStream);
			events[i]=mrandomEvent;
		}
		uint __partnerEventsLength = mCReadStream.ReadUInt();
		partnerEvents =new PartnerEvent[__partnerEventsLength];
		for(int i  = 0; i < (int)__partnerEventsLength; ++i)
		{
			
			PartnerEvent mpartnerEvent =new PartnerEvent();
			mpartnerEvent.Read(mCReadStream);
			partnerEvents[i]=mpartnerEvent;
		}
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		// A null array is written as a count of zero, which Read turns back into an empty array,
		// so null and empty look the same on the wire.
		if(events!=null){
			uint __eventsLength =(uint)events.Length;
			mCWriteStream.WriteUInt(__eventsLength);
			for(int i  = 0; i < (int)__eventsLength; ++i)
			{
				events[i].Write(mCWriteStream);
			}
		}else{
			mCWriteStream.WriteUInt(0);
		}
		if(partnerEvents!=null){
			uint __partnerEventsLength =(uint)partnerEvents.Length;
			mCWriteStream.WriteUInt(__partnerEventsLength);
			for(int i  = 0; i < (int)__partnerEventsLength; ++i)
			{
				partnerEvents[i].Write(mCWriteStream);
			}
		}else{
			mCWriteStream.WriteUInt(0);
		}
	}
}
