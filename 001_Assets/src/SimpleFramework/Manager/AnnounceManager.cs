using System.Collections.Generic;
using UnityEngine;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 公告: queues the server's announcements for the scrolling banner. Draw announcements about
    /// others wait in their own queue (and can be switched off); the player's own draws wait until
    /// the draw animation (AnnounceDelayTime) is over.
    /// </summary>
    public class AnnounceManager : MonoBehaviour
    {
        public List<Announce> annouceList = new List<Announce>();
        public List<Announce> annouceList_draw = new List<Announce>();
        public List<Announce> annouceList_draw_self = new List<Announce>();
        public bool IsShowMeDraw = true;
        public bool IsShowOtherDraw = true;

        private bool mShow = true;

        public void SetIsShowOtherDraw(bool show)
        {
            IsShowOtherDraw = show;
        }

        public bool GetIsShowOtherDraw()
        {
            return IsShowOtherDraw;
        }

        public void EnqueueAnnounce(Announce announce)
        {
            announce.time = Time.realtimeSinceStartup;
            annouceList.Add(announce);
        }

        /// <summary>
        /// Others' draws are dropped while IsShowOtherDraw is off.
        /// </summary>
        public void EnqueueAnnounce_draw(Announce announce)
        {
            if (IsShowOtherDraw)
            {
                announce.time = Time.realtimeSinceStartup;
                annouceList_draw.Add(announce);
            }
        }

        /// <summary>
        /// The player's own draws are dropped while IsShowMeDraw is off.
        /// </summary>
        public void EnqueueAnnounce_draw_self(Announce announce)
        {
            if (IsShowMeDraw)
            {
                announce.time = Time.realtimeSinceStartup;
                annouceList_draw_self.Add(announce);
            }
        }

        /// <summary>
        /// The first own draw once its draw animation has had its time (8s for one card, 46s for
        /// six, 88s for ten): it leaves the queue and is returned; null before that.
        /// </summary>
        public Announce IsFirstDrawTimeEnough()
        {
            if (annouceList_draw_self.Count == 0)
            {
                return null;
            }
            Announce first = annouceList_draw_self[0];
            int delay = (int)AnnounceDelayTime.Draw_one;
            if (first.parameter == 6)
            {
                delay = (int)AnnounceDelayTime.Draw_six;
            }
            else if (first.parameter == 10)
            {
                delay = (int)AnnounceDelayTime.Draw_ten;
            }
            if (Time.realtimeSinceStartup - first.time < delay)
            {
                return null;
            }
            annouceList_draw_self.RemoveAt(0);
            return first;
        }

        /// <summary>
        /// The next announcement to scroll: ordinary ones before others' draws; null when none is
        /// waiting or announcements are hidden.
        /// </summary>
        public Announce DequeueAnnounce()
        {
            if (!mShow)
            {
                return null;
            }
            List<Announce> list = annouceList.Count > 0 ? annouceList : annouceList_draw;
            if (list.Count == 0)
            {
                return null;
            }
            Announce announce = list[0];
            list.RemoveAt(0);
            return announce;
        }

        public int AnnounceListCount()
        {
            return annouceList.Count + annouceList_draw.Count;
        }

        /// <summary>
        /// The server's announcement (AnnounceNotify bytes): its config row's Content filled with
        /// the sent strings, queued by kind.
        /// </summary>
        public void OnAnnounceNotify(byte[] data)
        {
            AnnounceNotify notify = new AnnounceNotify();
            notify.Read(new CReadStream(data));
            AnnouncementConfig config = AnnouncementConfig.Get((int)notify.id);
            if (config == null)
            {
                return;
            }
            Announce announce = new Announce();
            announce.id = config.Id;
            announce.type = config.Type;
            announce.parameter = config.Parameter;
            announce.playerId = notify.playerId;
            announce.content = string.Format(LanguageManager.Instance.GetKey(config.Content), notify.param.ToArray());
            if (announce.type != Announce.TYPE_DRAW)
            {
                EnqueueAnnounce(announce);
            }
            else if (IsOwnDraw(announce))
            {
                EnqueueAnnounce_draw_self(announce);
            }
            else
            {
                EnqueueAnnounce_draw(announce);
            }
        }

        public bool IsOwnDraw(Announce announce)
        {
            return announce.playerId == (uint)DataManager.Instance.PlayerId;
        }

        /// <summary>
        /// Shows or hides the banner: while hidden, DequeueAnnounce hands out nothing and the
        /// queues keep filling.
        /// </summary>
        public void ShowAnnouncement(bool show)
        {
            mShow = show;
        }

        public void ClearAnnounceList()
        {
            annouceList.Clear();
            annouceList_draw.Clear();
            annouceList_draw_self.Clear();
        }
    }
}
