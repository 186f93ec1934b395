namespace GTA.ZENVOVEL.COMM.EntityClass.Log
{
   /// <summary>
   /// Values start at 1, so a default zero matches neither Client nor Server.
   /// </summary>
   public enum EnumLogType
    {
        Client =1,
        Server=2
    }
}
