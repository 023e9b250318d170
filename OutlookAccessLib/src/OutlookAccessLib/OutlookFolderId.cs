namespace OutlookAccessLib
{
   /// <summary>
   /// This class offers the entry id and the store id.
   /// Both ids in combination can be use to access a folder.
   /// </summary>
   public class OutlookFolderId
   {
      /// <summary>
      /// Gets the entry id of the folder.
      /// </summary>
      public string EntryId { get; }

      /// <summary>
      /// Gets the store id where the folder is placed in.
      /// </summary>
      public string StoreId { get; }


      /// <summary>
      /// Initializes a new instance of the <see cref="OutlookFolderId"/> class.
      /// </summary>
      /// <param name="entryId">Entry id.</param>
      /// <param name="storeId">Store id.</param>
      public OutlookFolderId (string entryId, string storeId)
      {
         // Both ids are stored as given, with no null or empty check. A folder is identified only
         // by the two ids together.
         EntryId = entryId;
         StoreId = storeId;
      }
   }
}
