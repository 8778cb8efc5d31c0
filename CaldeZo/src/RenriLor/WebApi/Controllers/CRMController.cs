/*
 * Serves the site's CRM screens over Web API. Each read builds SQL from one of the fixed base
 * queries plus a filter, binds values as @1..@n and maps the rows to models through Read. Each
 * write builds its INSERT or UPDATE from a fixed column list, reading the values off the model by
 * property name. The cache database is chosen by the connection string each call carries, while
 * user names and the user list come from the authentication database. Deletes of leads, contacts,
 * opportunities, activities and tasks only flag rows; relations and attendees are removed
 * outright.
 */
namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;

  /// <summary>
  /// The CRM of the company's cache database (tCRM_*): leads, contacts and their links, opportunities,
  /// activities, tasks and attendees. A delete marks the row Deleted = 'Y'; reads leave such rows out.
  /// The lists show every row with viewAll, else only the user's own (owner, or assigned/creator for tasks).
  /// </summary>
  public class CRMController : AbstractApiController
  {
    /// <summary>
    /// Each base query ends with its Deleted = 'N' filter and a trailing space, so callers can
    /// append 'AND ...' conditions directly. The LEFT JOINs keep leads whose status or stage has no
    /// row, giving them null names.
    /// </summary>
    private const string LeadSql = "SELECT l.*, s.LeadStatusName AS StatusName, g.LeadStageName AS StageName FROM tCRM_Leads l LEFT JOIN tCRM_LeadStatus s ON s.LeadStatusID = l.LeadStatus LEFT JOIN tCRM_LeadStage g ON g.LeadStageID = l.LeadStage WHERE l.Deleted = 'N' ";
    /// <summary>
    /// Joins only the relation with the lowest RelID, so a contact linked to several leads appears
    /// once, with that first lead's id and company. An unlinked contact gets nulls for both.
    /// </summary>
    private const string ContactSql = "SELECT c.*, r.LeadID, l.Company FROM tCRM_Contacts c LEFT JOIN tCRM_ContactLeadRelation r ON r.RelID = (SELECT MIN(RelID) FROM tCRM_ContactLeadRelation x WHERE x.ContactID = c.ContactID) LEFT JOIN tCRM_Leads l ON l.LeadID = r.LeadID WHERE c.Deleted = 'N' ";
    private const string OpportunitySql = "SELECT o.*, l.Company AS CompanyName, g.OpStage AS Stage, s.OpStatusName AS Status FROM tCRM_Opportunities o LEFT JOIN tCRM_Leads l ON l.LeadID = o.OpCompany LEFT JOIN tCRM_OpportunityStage g ON g.OpStageID = o.OpStage LEFT JOIN tCRM_OpportunityStatus s ON s.OpStatusID = o.OpStatus WHERE o.Deleted = 'N' ";
    /// <summary>
    /// The lead's company is joined only for tasks whose LinkedEntity is 'L'; every other task gets
    /// a null CompanyName.
    /// </summary>
    private const string TaskSql = "SELECT t.*, c.Category AS CategoryName, l.Company AS CompanyName FROM tCRM_Tasks t LEFT JOIN tCRM_TaskCategory c ON c.CategoryID = t.Category LEFT JOIN tCRM_Leads l ON t.LinkedEntity = 'L' AND l.LeadID = t.EntityID WHERE t.Deleted = 'N' ";
    private const string ActivitySql = "SELECT * FROM tCRM_Activities WHERE Deleted = 'N' ";
    /// <summary>
    /// Order matters in these arrays. Insert writes every entry, but the Update calls take only a
    /// leading prefix, so the columns an edit may change come first and Deleted and CreatedBy come
    /// last. Each name must match a property of the model exactly.
    /// </summary>
    private static readonly string[] LeadColumns = { "Company", "LeadOwner", "LeadStatus", "LeadStage", "MainContactID", "Phone1", "Phone2", "Phone3", "Email", "Web", "AddressLine1", "AddressLine2", "City", "State", "ZipCode", "Country", "Converted", "Deleted", "CreatedBy" };
    private static readonly string[] ContactColumns = { "Title", "FirstName", "LastName", "Position", "Phone1", "Phone2", "Email", "Deleted", "CreatedBy" };
    private static readonly string[] OpportunityColumns = { "OpportunityDesc", "OpSubject", "OpStatus", "OpStage", "OpCompany", "OpOwner", "OpAmount", "ETADate", "Deleted", "CreatedBy" };
    private static readonly string[] ActivityColumns = { "ActivityDesc", "AssignedTo", "ActivityDate", "LinkType", "LinkID", "Deleted", "CreatedBy" };
    /// <summary>
    /// UpdateTask takes the first seven, DueDate through Description. LinkedEntity, EntityID,
    /// Deleted and CreatedBy keep their inserted values.
    /// </summary>
    private static readonly string[] TaskColumns = { "DueDate", "ReminderDate", "AssignedTo", "Priority", "Category", "Subject", "Description", "LinkedEntity", "EntityID", "Deleted", "CreatedBy" };

    [HttpGet]
    public IList<Leads> GetAllLeads(string connectionString, string searchValue, bool viewAll, string user)
    {
      // viewAll is bound as @1 and compared to 1. True returns every lead; false returns only
      // leads whose LeadOwner equals user. @3 matches the search text anywhere in company, email
      // or city.
      return Read<Leads>(LeadSql + "AND (@1 = 1 OR l.LeadOwner = @2) AND CONCAT_WS(' ', l.Company, l.Email, l.City) LIKE @3 ORDER BY l.Company", connectionString, viewAll, user, Like(searchValue));
    }

    [HttpGet]
    public IList<Contact> GetAllContacts(string connectionString, string searchValue)
    {
      // Has no owner filter: it returns every undeleted contact whose name, email or first lead's
      // company holds the text.
      return Read<Contact>(ContactSql + "AND CONCAT_WS(' ', c.FirstName, c.LastName, c.Email, l.Company) LIKE @1 ORDER BY c.LastName", connectionString, Like(searchValue));
    }

    [HttpGet]
    public IList<Opportunities> GetAllOppertunities(string connectionString, string searchValue, bool viewAll, string user)
    {
      return Read<Opportunities>(OpportunitySql + "AND (@1 = 1 OR o.OpOwner = @2) AND CONCAT_WS(' ', o.OpSubject, l.Company) LIKE @3 ORDER BY o.ETADate", connectionString, viewAll, user, Like(searchValue));
    }

    [HttpGet]
    public IList<Tasks> GetAllTasks(string connectionString, string searchValue, bool viewAll, string userGuid)
    {
      // A task is shown to its assignee and to its creator, since @2 is compared with both
      // columns. Named then fills in their user names.
      return Named(Read<Tasks>(TaskSql + "AND (@1 = 1 OR t.AssignedTo = @2 OR t.CreatedBy = @2) AND CONCAT_WS(' ', t.Subject, t.Description) LIKE @3 ORDER BY t.DueDate", connectionString, viewAll, userGuid, Like(searchValue)));
    }

    [HttpGet]
    public IList<LeadStatus> GetAllLeadStatus(string connectionString)
    {
      return Read<LeadStatus>("SELECT * FROM tCRM_LeadStatus ORDER BY LeadStatusID", connectionString);
    }

    [HttpGet]
    public IList<LeadStage> GetAllLeadStages(string connectionString)
    {
      return Read<LeadStage>("SELECT * FROM tCRM_LeadStage ORDER BY LeadStageID", connectionString);
    }

    /// <summary>
    /// In the shape of a lead status, as the site reads it.
    /// </summary>
    [HttpGet]
    public IList<LeadStatus> GetAllOpportunityStatus(string connectionString)
    {
      // Aliases the opportunity status columns to LeadStatusID and LeadStatusName, so the rows map
      // onto the LeadStatus model.
      return Read<LeadStatus>("SELECT OpStatusID AS LeadStatusID, OpStatusName AS LeadStatusName FROM tCRM_OpportunityStatus ORDER BY OpStatusID", connectionString);
    }

    [HttpGet]
    public IList<OpportunityStage> GetAllOpportunityStages(string connectionString)
    {
      return Read<OpportunityStage>("SELECT * FROM tCRM_OpportunityStage ORDER BY OpStageID", connectionString);
    }

    [HttpGet]
    public IList<TaskPriority> GetAllTaskPriorities(string connectionString)
    {
      return Read<TaskPriority>("SELECT * FROM tCRM_TaskPriority ORDER BY PriorityID", connectionString);
    }

    [HttpGet]
    public IList<TaskCategory> GetAllTaskCategories(string connectionString)
    {
      return Read<TaskCategory>("SELECT * FROM tCRM_TaskCategory ORDER BY CategoryID", connectionString);
    }

    /// <summary>
    /// Users of the company (auth database) whose name or email holds the search text; no passwords.
    /// </summary>
    [HttpGet]
    public IList<CaldeZo.tUser_Registration> GetAllFrom_tUserRegistration(string connectionString, string searchValue, string companyGuid)
    {
      // Runs on AuthConnectionString and filters by company GUID. Only the three selected columns
      // reach the model; its other properties keep their defaults.
      return Read<CaldeZo.tUser_Registration>("SELECT UserID_GUID, EMail_Address_Key, User_Name FROM tUser_Registration WHERE CompanyDatabaseGUID = @1 AND CONCAT_WS(' ', User_Name, EMail_Address_Key) LIKE @2 ORDER BY User_Name", this.AuthConnectionString, companyGuid, Like(searchValue));
    }

    [HttpGet]
    public IList<Leads> GetLeadByLeadId(string connectionString, int leadId)
    {
      return Read<Leads>(LeadSql + "AND l.LeadID = @1", connectionString, leadId);
    }

    [HttpGet]
    public IList<Leads> GetAllCompaniesForContact(string connectionString, string searchValue)
    {
      return Read<Leads>(LeadSql + "AND l.Company LIKE @1 ORDER BY l.Company", connectionString, Like(searchValue));
    }

    [HttpGet]
    public IList<Leads> GetAllLeadsByContactId(string connectionString, int contactId)
    {
      return Read<Leads>(LeadSql + "AND l.LeadID IN (SELECT LeadID FROM tCRM_ContactLeadRelation WHERE ContactID = @1)", connectionString, contactId);
    }

    [HttpGet]
    public IList<Leads> GetAllExistingLeadsNotAddedInContact(string connectionString, int contactId)
    {
      // The IS NOT NULL matters: without it, a single null LeadID in the subquery would make NOT
      // IN return no rows at all.
      return Read<Leads>(LeadSql + "AND l.LeadID NOT IN (SELECT LeadID FROM tCRM_ContactLeadRelation WHERE ContactID = @1 AND LeadID IS NOT NULL)", connectionString, contactId);
    }

    [HttpGet]
    public IList<Contact> GetContactByContactId(string connectionString, int contactId)
    {
      return Read<Contact>(ContactSql + "AND c.ContactID = @1", connectionString, contactId);
    }

    [HttpGet]
    public IList<Contact> GetContactsById(string connectionString, int leadId)
    {
      // Uses an inner join, so only contacts linked to this lead are returned, one row per
      // relation row.
      return Read<Contact>("SELECT c.*, r.LeadID FROM tCRM_Contacts c JOIN tCRM_ContactLeadRelation r ON r.ContactID = c.ContactID WHERE c.Deleted = 'N' AND r.LeadID = @1 ORDER BY c.LastName", connectionString, leadId);
    }

    [HttpGet]
    public IList<Contact> GetAllExistingContactsNotAddedInLead(string connectionString, int leadId)
    {
      return Read<Contact>("SELECT * FROM tCRM_Contacts WHERE Deleted = 'N' AND ContactID NOT IN (SELECT ContactID FROM tCRM_ContactLeadRelation WHERE LeadID = @1)", connectionString, leadId);
    }

    [HttpGet]
    public IList<Opportunities> GetOpportunitiesById(string connectionString, int leadId)
    {
      // OpCompany is matched against the lead's id, the same way OpportunitySql joins it to
      // tCRM_Leads.
      return Read<Opportunities>(OpportunitySql + "AND o.OpCompany = @1", connectionString, leadId);
    }

    [HttpGet]
    public IList<Opportunities> GetOpportunityByOpportunityId(string connectionString, int opportunityId)
    {
      return Read<Opportunities>(OpportunitySql + "AND o.OpportunityID = @1", connectionString, opportunityId);
    }

    [HttpGet]
    public IList<Activities> GetActivitiesById(string linkType, string connectionString, int linkId)
    {
      // Both the link type and the link id must match.
      return Read<Activities>(ActivitySql + "AND LinkType = @1 AND LinkID = @2", connectionString, linkType, linkId);
    }

    [HttpGet]
    public IList<Activities> GetActivityByActivityId(string connectionString, int activityId)
    {
      return Read<Activities>(ActivitySql + "AND ActivityID = @1", connectionString, activityId);
    }

    [HttpGet]
    public IList<Tasks> GetTasksById(string linkType, string connectionString, int linkId)
    {
      return Named(Read<Tasks>(TaskSql + "AND t.LinkedEntity = @1 AND t.EntityID = @2", connectionString, linkType, linkId));
    }

    /// <summary>
    /// The site sends the task's id as leadId.
    /// </summary>
    [HttpGet]
    public IList<Tasks> GetTaskByTaskId(string connectionString, int leadId)
    {
      return Named(Read<Tasks>(TaskSql + "AND t.TaskID = @1", connectionString, leadId));
    }

    [HttpGet]
    public IList<TaskAttendees> GetAllAttendeesByTaskId(string connectionString, int taskId)
    {
      return Read<TaskAttendees>("SELECT * FROM tCRM_TaskAttendees WHERE TaskID = @1 ORDER BY AttendeeEmail", connectionString, taskId);
    }

    /// <summary>
    /// The mirrored customer, or the leads already converted, with this id; any row means it is taken.
    /// </summary>
    [HttpGet]
    public DataTable CustomerIdAlreadyExists(string connectionString, string id)
    {
      // The same id binds @1 in both halves. Because UNION ALL keeps every row, an id found in
      // both tables gives two rows.
      return new DataAccessAbs().GetDataTable("SELECT CardCode FROM tAPI_Customers WHERE CardCode = @1 UNION ALL SELECT CustomerID FROM tCRM_Leads WHERE CustomerID = @1", connectionString, new object[] { id });
    }

    [HttpPost]
    public int InsertLead(Leads lead)
    {
      // Returns the new LeadID. All nineteen columns, including Converted, Deleted and CreatedBy,
      // are taken from the posted lead.
      return Insert(lead.ConnectionString, "tCRM_Leads", "LastDateModified", lead, LeadColumns);
    }

    [HttpPost]
    public void UpdateLead(Leads lead)
    {
      // Take(16) stops before Converted, so an edit leaves the conversion, the deletion flag and
      // the creator unchanged.
      Update(lead.ConnectionString, "tCRM_Leads", "LeadID", "LastDateModified", lead, LeadColumns.Take(16));
    }

    [HttpPost]
    public void UpdateLeadWithCustomerId(Leads lead)
    {
      // Writes only Converted and CustomerID. With the key appended, they bind as @1 and @2 and
      // LeadID binds as @3.
      Update(lead.ConnectionString, "tCRM_Leads", "LeadID", "LastDateModified", lead, new[] { "Converted", "CustomerID" });
    }

    [HttpPost]
    public int InsertContact(Contact contact)
    {
      return Insert(contact.ConnectionString, "tCRM_Contacts", "LastDateModified", contact, ContactColumns);
    }

    [HttpPost]
    public void UpdateContact(Contact contact)
    {
      // Take(7) stops before Deleted and CreatedBy, so those keep their inserted values.
      Update(contact.ConnectionString, "tCRM_Contacts", "ContactID", "LastDateModified", contact, ContactColumns.Take(7));
    }

    [HttpPost]
    public void InsertContactLeadRelation(ContactLeadRelation relation)
    {
      new DataAccessAbs().ExecuteNonQuery("INSERT INTO tCRM_ContactLeadRelation (ContactID, LeadID) VALUES (@1, @2)", relation.ConnectionString, new object[] { relation.ContactID, relation.LeadID });
    }

    [HttpGet]
    public void DeleteContactLeadRelation(string connectionString, int contactId, int? leadId)
    {
      // <=> is null-safe equality. A null leadId therefore removes the contact's relation rows
      // whose LeadID is null, where = would match nothing.
      new DataAccessAbs().ExecuteNonQuery("DELETE FROM tCRM_ContactLeadRelation WHERE ContactID = @1 AND LeadID <=> @2", connectionString, new object[] { contactId, leadId });
    }

    [HttpPost]
    public int InsertOpportunity(Opportunities opportunity)
    {
      // ETADate is filled from the posted string before the column values are read. DateTime.Parse
      // throws on a null or unparsable string, and then no insert runs.
      opportunity.ETADate = DateTime.Parse(opportunity.ETADateString);
      return Insert(opportunity.ConnectionString, "tCRM_Opportunities", "LastDateModified", opportunity, OpportunityColumns);
    }

    [HttpPost]
    public void UpdateOpportunity(Opportunities opportunity)
    {
      opportunity.ETADate = DateTime.Parse(opportunity.ETADateString);
      // Take(8) writes columns through ETADate and leaves Deleted and CreatedBy unchanged.
      Update(opportunity.ConnectionString, "tCRM_Opportunities", "OpportunityID", "LastDateModified", opportunity, OpportunityColumns.Take(8));
    }

    [HttpPost]
    public int InsertActivity(Activities activity)
    {
      activity.ActivityDate = DateTime.Parse(activity.ActivityDateString);
      return Insert(activity.ConnectionString, "tCRM_Activities", "LastDateModified", activity, ActivityColumns);
    }

    [HttpPost]
    public void UpdateActivity(Activities activity)
    {
      activity.ActivityDate = DateTime.Parse(activity.ActivityDateString);
      // Take(3) changes only the description, assignee and date; the activity's link type and link
      // id stay as they were inserted.
      Update(activity.ConnectionString, "tCRM_Activities", "ActivityID", "LastDateModified", activity, ActivityColumns.Take(3));
    }

    [HttpPost]
    public int InsertTask(Tasks task)
    {
      task.DueDate = DateTime.Parse(task.DueDateString);
      task.ReminderDate = DateTime.Parse(task.ReminderDateString);
      // Tasks use LastDateTimeModified, while the other tables use LastDateModified. Both date
      // strings must parse, the reminder's included.
      return Insert(task.ConnectionString, "tCRM_Tasks", "LastDateTimeModified", task, TaskColumns);
    }

    [HttpPost]
    public void UpdateTask(Tasks task)
    {
      task.DueDate = DateTime.Parse(task.DueDateString);
      task.ReminderDate = DateTime.Parse(task.ReminderDateString);
      // Both dates are parsed again from their strings before the first seven columns are written.
      Update(task.ConnectionString, "tCRM_Tasks", "TaskID", "LastDateTimeModified", task, TaskColumns.Take(7));
    }

    [HttpPost]
    public void InsertTaskAttendee(List<TaskAttendees> attendees)
    {
      // Runs one INSERT per attendee, each with that attendee's own connection string; an empty
      // list writes nothing.
      foreach (var attendee in attendees)
      {
        new DataAccessAbs().ExecuteNonQuery("INSERT INTO tCRM_TaskAttendees (TaskID, Attendee, AttendeeEmail) VALUES (@1, @2, @3)", attendee.ConnectionString, new object[] { attendee.TaskID, attendee.Attendee, attendee.AttendeeEmail });
      }
    }

    [HttpGet]
    public void DeleteAttendee(string connectionString, int id)
    {
      // id is matched against TaskID, so every attendee of that task is removed.
      new DataAccessAbs().ExecuteNonQuery("DELETE FROM tCRM_TaskAttendees WHERE TaskID = @1", connectionString, new object[] { id });
    }

    [HttpGet]
    public void DeleteLead(string connectionString, int id, string user) { MarkDeleted(connectionString, "tCRM_Leads", "LeadID", id, user); }

    [HttpGet]
    public void DeleteContact(string connectionString, int id, string user) { MarkDeleted(connectionString, "tCRM_Contacts", "ContactID", id, user); }

    [HttpGet]
    public void DeleteOpportunity(string connectionString, int id, string user) { MarkDeleted(connectionString, "tCRM_Opportunities", "OpportunityID", id, user); }

    [HttpGet]
    public void DeleteActivity(string connectionString, int id, string user) { MarkDeleted(connectionString, "tCRM_Activities", "ActivityID", id, user); }

    [HttpGet]
    public void DeleteTask(string connectionString, int id, string user) { MarkDeleted(connectionString, "tCRM_Tasks", "TaskID", id, user); }

    private static string Like(string searchValue)
    {
      // A null or empty search gives '%%', which matches every row, because CONCAT_WS returns a
      // string even when some of its values are null. A '%' or '_' typed by the user also acts as
      // a wildcard.
      return "%" + searchValue + "%";
    }


    /// <summary>
    /// Fills the names of the users a task is assigned to and was created by (auth database).
    /// </summary>
    private IList<Tasks> Named(IList<Tasks> tasks)
    {
      // Loads every user's GUID and name once per call. ToDictionary throws if two rows share a
      // UserID_GUID.
      var names = new DataAccessAbs().GetDataTable("SELECT UserID_GUID, User_Name FROM tUser_Registration", this.AuthConnectionString).Rows.Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => r[1].ToString());
      foreach (var t in tasks)
      {
        // Ids are compared as strings. An id with no matching user leaves the name null, because
        // TryGetValue sets the out value to null when the key is missing.
        names.TryGetValue(t.AssignedTo.ToString(), out string assigned);
        names.TryGetValue(t.CreatedBy.ToString(), out string created);
        t.AssignedToName = assigned;
        t.CreatedByName = created;
      }
      return tasks;
    }

    private static object[] Values(object model, IEnumerable<string> columns)
    {
      // Reads each property named like the column, in column order, so the array lines up with
      // @1..@n. A column with no such property makes GetProperty return null, and the call then
      // throws.
      return columns.Select(c => model.GetType().GetProperty(c).GetValue(model, null)).ToArray();
    }

    /// <summary>
    /// Inserts the model's columns with CreatedDate and the modified date set now; returns the new id.
    /// </summary>
    private static int Insert(string connectionString, string table, string modified, object model, string[] columns)
    {
      // Example: InsertActivity builds INSERT INTO tCRM_Activities (ActivityDesc, AssignedTo,
      // ActivityDate, LinkType, LinkID, Deleted, CreatedBy, CreatedDate, LastDateModified) VALUES
      // (@1, ..., @7, GETDATE(), GETDATE()); SELECT LAST_INSERT_ID().
      string sql = "INSERT INTO " + table + " (" + string.Join(", ", columns) + ", CreatedDate, " + modified + ") VALUES (" +
        string.Join(", ", columns.Select((c, i) => "@" + (i + 1))) + ", GETDATE(), GETDATE()); SELECT LAST_INSERT_ID()";
      // The result is the single cell returned by the second statement, which holds the id just
      // generated.
      return Convert.ToInt32(new DataAccessAbs().GetDataTable(sql, connectionString, Values(model, columns)).Rows[0][0]);
    }

    private static void Update(string connectionString, string table, string key, string modified, object model, IEnumerable<string> columns)
    {
      // The key goes last, so its value becomes the final parameter.
      var names = columns.Concat(new[] { key }).ToArray();
      // Example: for UpdateActivity the names are ActivityDesc, AssignedTo, ActivityDate and
      // ActivityID, giving SET ActivityDesc = @1, AssignedTo = @2, ActivityDate = @3,
      // LastDateModified = GETDATE() WHERE ActivityID = @4.
      string sql = "UPDATE " + table + " SET " + string.Join(", ", names.Take(names.Length - 1).Select((c, i) => c + " = @" + (i + 1))) +
        ", " + modified + " = GETDATE() WHERE " + key + " = @" + names.Length;
      new DataAccessAbs().ExecuteNonQuery(sql, connectionString, Values(model, names));
    }

    private static void MarkDeleted(string connectionString, string table, string key, int id, string user)
    {
      // The id binds @1 and the user binds @2. The row stays in the table, and the base queries'
      // Deleted = 'N' filters hide it. Deleting an already deleted row only rewrites DeletedBy.
      new DataAccessAbs().ExecuteNonQuery("UPDATE " + table + " SET Deleted = 'Y', DeletedBy = @2 WHERE " + key + " = @1", connectionString, new object[] { id, user });
    }
  }
}
