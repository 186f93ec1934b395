/*
 * Stores an update log and its detail rows through UpdateLogWriteDAL, linking each detail to the
 * id returned by the parent insert. Errors are swallowed with no transaction here, so detail rows
 * written before a failure stay written.
 */
using System;
using System.Collections.Generic;

using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.DAL.DDataQueryDAL.Log;
using GTA.ZENVOVEL.COMM.CommonClass;

namespace GTA.ZENVOVEL.BLL.BLogWriteBLL
{
    public class UpdateLogBLL
    {
        /// <summary>
        /// 写升级日志和详细日志
        /// </summary>
        public void WriteUpdateLog(UpdateLogEntity updateLogEntity, List<UpdateLogDetailEntity> updateLogDetailEntityS)
        {
            try
            {
                UpdateLogWriteDAL updateLogWriteDal = new UpdateLogWriteDAL();
                int updateId = updateLogWriteDal.InsertUpdateLog(updateLogEntity);

                foreach (UpdateLogDetailEntity updateLogDetailEntity in updateLogDetailEntityS)
                {
                    // Overwrites UpdateID on the caller's own entities.
                    updateLogDetailEntity.UpdateID = updateId;
                    updateLogWriteDal.InsertUpdateDetailLog(updateLogDetailEntity);
                }
            }
            catch (Exception )
            {
                //忽略错误
            }
        }

    }
}
