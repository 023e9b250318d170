/*
 * Base for global phonebook imports. Run applies the optional name affix to each item and
 * validates it. An item with a unique name is created. Otherwise the item goes, together with the
 * conflicting existing entry, to the subclass's ResolveConflict. Every outcome is collected in the
 * shared report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.WSAdminFacade;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  internal abstract class PhoneBookImporter : IPhoneBookImporter<GlobalPhoneBookItemInfo>
  {
    protected IEnumerable<GlobalPhoneBookItemInfo> phonebookItems;
    protected GlobalPhonebookImportParameters Details;
    protected ITenantDataProvider dataProvider;
    protected PhoneBookImportReport<GlobalPhoneBookItemInfo> report;

    protected abstract void ResolveConflict(GlobalPhoneBookItemInfo newItem, GlobalPhoneBookItemInfo existingItem);

    protected PhoneBookImporter(ITenantDataProvider dataProvider, IEnumerable<GlobalPhoneBookItemInfo> phonebookItems, GlobalPhonebookImportParameters importParams)
    {
      this.dataProvider = dataProvider;
      this.phonebookItems = phonebookItems;
      Details = importParams;
      report = new PhoneBookImportReport<GlobalPhoneBookItemInfo>();
    }

    protected virtual void AppendAffix(GlobalPhoneBookItemInfo item)
    {
      if (Details.AffixName)
      {
        // Example: Name "Reception" with Affix "Old" becomes "Reception Old"; the item is changed
        // in place, before the uniqueness check.
        item.Name = $"{item.Name} {Details.Affix}";
      }
    }

    public virtual PhoneBookImportReport<GlobalPhoneBookItemInfo> Run()
    {
      // ToList takes a snapshot, so a lazy sequence is enumerated only once.
      foreach (GlobalPhoneBookItemInfo item in phonebookItems.ToList())
      {
        AppendAffix(item);
        try
        {
          item.Validate();
          if (dataProvider.IsNameUnique(item.Name, EntityIdentifierType.PhonebookEntry, 0))
          {
            dataProvider.PhoneBook.Create(item);
            report.Added.Add(item);
          }
          else
          {
            GlobalPhoneBookItemInfo existingItem = dataProvider.PhoneBook.GetConflictingPhoneBookItem(item.Name);
            // If the name is not unique but no conflicting entry is found, the item is reported as
            // failed rather than resolved.
            if (existingItem == null)
            {
              report.Failed.Add(item);
            }
            else
            {
              ResolveConflict(item, existingItem);
            }
          }
        }
        catch (Exception)
        {
          report.Failed.Add(item);
        }
      }

      return report;
    }
  }
}
