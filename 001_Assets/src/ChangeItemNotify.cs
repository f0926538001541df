/// <summary>
/// 属性改变(添加,移除,金币)
/// </summary>
public class ChangeItemNotify : PlayerInfoCommand { 
    /// <summary>
    /// minorCmd 52; the payload is eight count-prefixed lists, with one plain uint, clientType,
    /// placed between the fourth and fifth list.
    /// </summary>
    public const uint MIN_CMD = 52; 

    /// <summary>
    /// Backing fields stay null until a property getter or Read assigns a list; only the properties
    /// guarantee a non-null list.
    /// </summary>
    private System.Collections.Generic.List<ItemInfo> mchangeItems;
    private System.Collections.Generic.List<ulong> mremoveItems;
    private System.Collections.Generic.List<EquipInfo> maddEquips;
    private System.Collections.Generic.List<DropItem> mchangeCoins;
    public uint clientType; //是否由客户端触发
    private System.Collections.Generic.List<GemInfo> mchangeGems;
    private System.Collections.Generic.List<FateGuardInfo> mchangeFateGuards;
    private System.Collections.Generic.List<uint> maddPartners;
    private System.Collections.Generic.List<GodheadInfo> mchangeGodhead;

    public ChangeItemNotify() { 
        minorCmd = MIN_CMD;
    }
    /// <summary>
    /// Each list property follows the same lazy pattern: the getter creates an empty list on first
    /// access, and the setter stores whatever it is given, including null, which the next get turns
    /// back into an empty list.
    /// </summary>
    public System.Collections.Generic.List<ItemInfo> changeItems {
        get {
            if(mchangeItems == null) {
                mchangeItems = new System.Collections.Generic.List<ItemInfo>();
            }
            return mchangeItems;
        }
        set {
            mchangeItems = value;
        } 
    }
    public System.Collections.Generic.List<ulong> removeItems {
        get {
            if(mremoveItems == null) {
                mremoveItems = new System.Collections.Generic.List<ulong>();
            }
            return mremoveItems;
        }
        set {
            mremoveItems = value;
        } 
    }
    public System.Collections.Generic.List<EquipInfo> addEquips {
        get {
            if(maddEquips == null) {
                maddEquips = new System.Collections.Generic.List<EquipInfo>();
            }
            return maddEquips;
        }
        set {
            maddEquips = value;
        } 
    }
    public System.Collections.Generic.List<DropItem> changeCoins {
        get {
            if(mchangeCoins == null) {
                mchangeCoins = new System.Collections.Generic.List<DropItem>();
            }
            return mchangeCoins;
        }
        set {
            mchangeCoins = value;
        } 
    }
    public System.Collections.Generic.List<GemInfo> changeGems {
        get {
            if(mchangeGems == null) {
                mchangeGems = new System.Collections.Generic.List<GemInfo>();
            }
            return mchangeGems;
        }
        set {
            mchangeGems = value;
        } 
    }
    public System.Collections.Generic.List<FateGuardInfo> changeFateGuards {
        get {
            if(mchangeFateGuards == null) {
                mchangeFateGuards = new System.Collections.Generic.List<FateGuardInfo>();
            }
            return mchangeFateGuards;
        }
        set {
            mchangeFateGuards = value;
        } 
    }
    public System.Collections.Generic.List<uint> addPartners {
        get {
            if(maddPartners == null) {
                maddPartners = new System.Collections.Generic.List<uint>();
            }
            return maddPartners;
        }
        set {
            maddPartners = value;
        } 
    }
    public System.Collections.Generic.List<GodheadInfo> changeGodhead {
        get {
            if(mchangeGodhead == null) {
                mchangeGodhead = new System.Collections.Generic.List<GodheadInfo>();
            }
            return mchangeGodhead;
        }
        set {
            mchangeGodhead = value;
        } 
    }

    /// <summary>
    /// Read must consume sections in exactly the order Write produces them: items, removed ids,
    /// equips, coins, clientType, gems, fate guards, partners, godhead. Each list section is a uint
    /// count followed by that many entries.
    /// </summary>
    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            uint changeItemsLen = mCReadStream.ReadUInt();
                    // Each section replaces its backing list with a fresh one before filling it,
                    // so a reused object drops entries from an earlier Read instead of appending
                    // to them, and lists handed out before this call are not updated.
                    mchangeItems = new System.Collections.Generic.List<ItemInfo>();
                    // Each entry of a message type is built new and filled through its own Read,
                    // which consumes all of that entry's data before the next entry starts.
                    for(int i = 0; i < changeItemsLen; i++) {
                        ItemInfo changeItems_i = new ItemInfo();
                        changeItems_i.Read(mCReadStream);
                        changeItems.Add(changeItems_i);
                    } 
                            // Removed entries are bare ulong values read with ReadULong, not
                            // objects, so this section is a count followed by that many ulongs.
                            uint removeItemsLen = mCReadStream.ReadUInt();
                    mremoveItems = new System.Collections.Generic.List<ulong>();
                    for(int i = 0; i < removeItemsLen; i++) {
                        removeItems.Add(mCReadStream.ReadULong());
                    } 
                            uint addEquipsLen = mCReadStream.ReadUInt();
                    maddEquips = new System.Collections.Generic.List<EquipInfo>();
                    for(int i = 0; i < addEquipsLen; i++) {
                        EquipInfo addEquips_i = new EquipInfo();
                        addEquips_i.Read(mCReadStream);
                        addEquips.Add(addEquips_i);
                    } 
                            uint changeCoinsLen = mCReadStream.ReadUInt();
                    // Coin changes arrive as DropItem objects, each reading its own fields.
                    mchangeCoins = new System.Collections.Generic.List<DropItem>();
                    for(int i = 0; i < changeCoinsLen; i++) {
                        DropItem changeCoins_i = new DropItem();
                        changeCoins_i.Read(mCReadStream);
                        changeCoins.Add(changeCoins_i);
                    } 
            // clientType has no count in front; reading it anywhere but after the coin list would
            // shift every later section.
            clientType = mCReadStream.ReadUInt();
                            uint changeGemsLen = mCReadStream.ReadUInt();
                    mchangeGems = new System.Collections.Generic.List<GemInfo>();
                    for(int i = 0; i < changeGemsLen; i++) {
                        GemInfo changeGems_i = new GemInfo();
                        changeGems_i.Read(mCReadStream);
                        changeGems.Add(changeGems_i);
                    } 
                            uint changeFateGuardsLen = mCReadStream.ReadUInt();
                    mchangeFateGuards = new System.Collections.Generic.List<FateGuardInfo>();
                    for(int i = 0; i < changeFateGuardsLen; i++) {
                        FateGuardInfo changeFateGuards_i = new FateGuardInfo();
                        changeFateGuards_i.Read(mCReadStream);
                        changeFateGuards.Add(changeFateGuards_i);
                    } 
                            // Added partners are plain uints; for example a count of 2 followed by
                            // 5 and 9 yields addPartners {5, 9}.
                            uint addPartnersLen = mCReadStream.ReadUInt();
                    maddPartners = new System.Collections.Generic.List<uint>();
                    for(int i = 0; i < addPartnersLen; i++) {
                        addPartners.Add(mCReadStream.ReadUInt());
                    } 
                            // The godhead section is last, so Read ends right after its final
                            // entry.
                            uint changeGodheadLen = mCReadStream.ReadUInt();
                    mchangeGodhead = new System.Collections.Generic.List<GodheadInfo>();
                    for(int i = 0; i < changeGodheadLen; i++) {
                        GodheadInfo changeGodhead_i = new GodheadInfo();
                        changeGodhead_i.Read(mCReadStream);
                        changeGodhead.Add(changeGodhead_i);
                    } 
                    } 

    /// <summary>
    /// Write goes through the properties rather than the backing fields, so a list never assigned,
    /// or set to null, is created empty and written as a zero count instead of failing.
    /// </summary>
    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
                        // The count is cast to uint and written before the entries; a notify with
                        // one changed item and nothing else writes 1, the item, 0 for removed ids,
                        // equips and coins, clientType, then 0 for the four remaining lists.
                        uint changeItemsLen = (uint)changeItems.Count;
            mCWriteStream.WriteUInt(changeItemsLen);
            for(int i = 0; i < changeItemsLen; i++) {
                changeItems[i].Write(mCWriteStream);   
            } 
                        uint removeItemsLen = (uint)removeItems.Count;
            mCWriteStream.WriteUInt(removeItemsLen);
            for(int i = 0; i < removeItemsLen; i++) {
                // Removed ids go out through WriteULong to match the ReadULong on the receiving
                // side.
                mCWriteStream.WriteULong(removeItems[i]);   
            } 
                        uint addEquipsLen = (uint)addEquips.Count;
            mCWriteStream.WriteUInt(addEquipsLen);
            for(int i = 0; i < addEquipsLen; i++) {
                addEquips[i].Write(mCWriteStream);   
            } 
                        uint changeCoinsLen = (uint)changeCoins.Count;
            mCWriteStream.WriteUInt(changeCoinsLen);
            for(int i = 0; i < changeCoinsLen; i++) {
                changeCoins[i].Write(mCWriteStream);   
            } 
            // clientType is written between the coin and gem sections to mirror where Read expects
            // it.
            mCWriteStream.WriteUInt(clientType);
                        uint changeGemsLen = (uint)changeGems.Count;
            mCWriteStream.WriteUInt(changeGemsLen);
            for(int i = 0; i < changeGemsLen; i++) {
                changeGems[i].Write(mCWriteStream);   
            } 
                        uint changeFateGuardsLen = (uint)changeFateGuards.Count;
            mCWriteStream.WriteUInt(changeFateGuardsLen);
            for(int i = 0; i < changeFateGuardsLen; i++) {
                changeFateGuards[i].Write(mCWriteStream);   
            } 
                        uint addPartnersLen = (uint)addPartners.Count;
            mCWriteStream.WriteUInt(addPartnersLen);
            for(int i = 0; i < addPartnersLen; i++) {
                mCWriteStream.WriteUInt(addPartners[i]);   
            } 
                        uint changeGodheadLen = (uint)changeGodhead.Count;
            mCWriteStream.WriteUInt(changeGodheadLen);
            // Godhead entries are written last, each by its own Write, which closes the message.
            for(int i = 0; i < changeGodheadLen; i++) {
                changeGodhead[i].Write(mCWriteStream);   
            } 
            } 
} 
