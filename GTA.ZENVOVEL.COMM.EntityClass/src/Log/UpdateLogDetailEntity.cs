/*
 * Plain data holder for one update log detail: its id, text, UpdateScribe, start and end times,
 * result and failure text.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
    public class UpdateLogDetailEntity
    {
        public int UpdateID;
        public string UpdateText;

        public string UpdateScribe;
        public DateTime UpdateStartTime;
        public DateTime UpdateEndtime;
        public string UpdateResult;
        public string FailDetailText;
    }
}
