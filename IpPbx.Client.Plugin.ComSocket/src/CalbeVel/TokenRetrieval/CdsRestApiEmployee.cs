/*
 * One employee record as deserialized from the employee endpoints: site, id, name, chat id and
 * phone numbers.
 */
namespace CalbeVel.TokenRetrieval
{
  public class CdsRestApiEmployee
  {          
    public int SiteId { get; set; }
    public int EmployeeId { get; set; }
    public string Name { get; set; }
    public string ChatUserId { get; set; }

    public CdsRestApiEmployeeNumber[] AllEmployeeNumbers { get; set; }
  }
}
