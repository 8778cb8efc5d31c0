/*
 * Drives the CRM pages over HTTP through Browser, as a signed-in user would, and checks both what
 * each action answers and what the tables then hold. Each test creates its own leads, contacts,
 * subjects and customer ids with Unique names, so searches match only that test's rows and reruns
 * do not collide. NewLead and NewContact read the new record's id from the redirect that follows
 * the save. Later form posts and list queries pass that id on as LeadID, TypeId, linkId or
 * OpCompany. Tests that create a separate user call Db.RemoveUser in a finally block, so the call
 * runs even when an assertion throws.
 */
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The CRM over HTTP, as a user drives it: jobs J7 to J14, and the rules the backend adds.
    /// </summary>
    public class CrmTests
    {
        private const string Crm = "http://127.0.0.1:8080/CRM/";

        private static string Unique(string prefix)
        {
            // The "N" format is 32 hex digits with no hyphens, and Substring keeps the first 8, so
            // Unique("Search Co") gives "Search Co " plus eight hex digits; a clash between runs
            // is unlikely but not impossible.
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Saves a new lead on the CreateLead page; returns its id, read from the redirect to EditLead.</summary>
        private static int NewLead(Browser browser, string company, string owner = "admin")
        {
            // LeadStatus 1 and LeadStage 2 are fixed here; J8 and the opportunity tests post other
            // codes when they need named values back.
            browser.Form(Crm + "CreateLead", new NameValueCollection { { "Company", company }, { "LeadOwner", owner }, { "LeadStatus", "1" }, { "LeadStage", "2" } });
            // If the save does not redirect to EditLead/<digits>, the group value is "" and
            // int.Parse throws FormatException, so a failed save fails the test here rather than
            // in a later assertion.
            return int.Parse(Regex.Match(browser.Location, @"EditLead/(\d+)").Groups[1].Value);
        }

        private static int NewContact(Browser browser, string lastName)
        {
            // LeadID is posted empty; J10 links this contact to leads later through AddLead and
            // AddExisting.
            browser.Form(Crm + "CreateContact", new NameValueCollection { { "FirstName", "Ann" }, { "LastName", lastName }, { "LeadID", "" } });
            return int.Parse(Regex.Match(browser.Location, @"EditContact/(\d+)").Groups[1].Value);
        }

        [Fact]
        public void J7_SearchFindsANewLead()
        {
            var browser = Browser.LoggedIn();
            string company = Unique("Search Co");
            NewLead(browser, company);
            // The Index page must carry the crmSearch marker before the list action is queried.
            Assert.Contains("crmSearch", browser.Get(Crm + "Index"));
            Assert.Contains(company, browser.Get(Crm + "GetAllLeads?viewAll=false&searchValue=" + Uri.EscapeDataString(company)));
            // A search that matches nothing must leave the new company out, so a list that ignores
            // searchValue and returns every lead fails here.
            Assert.DoesNotContain(company, browser.Get(Crm + "GetAllLeads?viewAll=false&searchValue=nothing-like-it"));
        }

        [Fact]
        public void J8_LeadIsEditedThenDeletedAndLeftOut()
        {
            var browser = Browser.LoggedIn();
            int id = NewLead(browser, Unique("Edit Co"));
            // Reads the stage list first; the edit below posts stage code 3.
            Assert.Contains("Qualified", browser.Get(Crm + "GetAllLeadStages"));
            string renamed = Unique("Renamed Co");
            browser.Form(Crm + "EditLead", new NameValueCollection { { "LeadID", id.ToString() }, { "Company", renamed }, { "LeadOwner", "admin" }, { "LeadStatus", "2" }, { "LeadStage", "3" }, { "City", "Perth" } });
            string page = browser.Get(Crm + "EditLead/" + id);
            Assert.Contains(renamed, page);
            Assert.Contains("Perth", page);
            // The edit posted LeadStatus 2, and the list is expected to name that status "Closed";
            // opportunities map their status 2 to "Won" instead (J11).
            Assert.Contains("\"StatusName\":\"Closed\"", browser.Get(Crm + "GetAllLeads?viewAll=true&searchValue=" + Uri.EscapeDataString(renamed)));
            browser.Get(Crm + "DeleteLead/" + id);
            Assert.DoesNotContain(renamed, browser.Get(Crm + "GetAllLeads?viewAll=true&searchValue=" + Uri.EscapeDataString(renamed)));
            // The lead is gone from the list even with viewAll=true, yet the test expects its row
            // to remain with DeletedBy set, so DeleteLead is expected to mark the row rather than
            // remove it.
            Assert.Equal("admin", Db.Scalar(Db.Cache, "SELECT DeletedBy FROM tCRM_Leads WHERE LeadID = " + id));
        }

        [Fact]
        public void ListsShowOthersLeadsOnlyWithViewAll()
        {
            var browser = Browser.LoggedIn();
            string company = Unique("Other Co");
            NewLead(browser, company, "someone-else");
            string search = "&searchValue=" + Uri.EscapeDataString(company);
            // The lead is owned by "someone-else", so the list with viewAll=false must not show it
            // to the default browser, while viewAll=true must.
            Assert.DoesNotContain(company, browser.Get(Crm + "GetAllLeads?viewAll=false" + search));
            Assert.Contains(company, browser.Get(Crm + "GetAllLeads?viewAll=true" + search));
            string user = Db.AddUser("SALES_CRM", "RW");
            try
            {
                // Even with viewAll=true, the SALES_CRM RW user must not see another owner's lead,
                // so the flag alone is not enough to widen the list.
                Assert.DoesNotContain(company, Browser.LoggedIn(user, "pw").Get(Crm + "GetAllLeads?viewAll=true" + search));
            }
            finally
            {
                Db.RemoveUser(user);
            }
        }

        /// <summary>A read-only CRM user who posts the forms or calls a delete by hand changes nothing.</summary>
        [Fact]
        public void ReadOnlyUserChangesNoLead()
        {
            int lead = NewLead(Browser.LoggedIn(), Unique("Kept Co"));
            // The company is read before the read-only user acts, so the check below compares
            // against the stored value. created is made by Unique, so it holds only letters,
            // spaces and hex digits and cannot break the quoted SQL on 339.
            string company = (string)Db.Scalar(Db.Cache, "SELECT Company FROM tCRM_Leads WHERE LeadID = " + lead), created = Unique("Not Co");
            string user = Db.AddUser("SALES_CRM", "RO");
            try
            {
                var browser = Browser.LoggedIn(user, "pw");
                // The edit, create and delete are sent directly, the way a user could send them
                // without the page's buttons, to check that the server refuses them.
                browser.Form(Crm + "EditLead", new NameValueCollection { { "LeadID", lead.ToString() }, { "Company", Unique("Changed Co") }, { "LeadOwner", "admin" }, { "LeadStatus", "1" }, { "LeadStage", "2" } });
                browser.Form(Crm + "CreateLead", new NameValueCollection { { "Company", created }, { "LeadOwner", "admin" }, { "LeadStatus", "1" }, { "LeadStage", "2" } });
                browser.Get(Crm + "DeleteLead/" + lead);
                Assert.Equal(company, Db.Scalar(Db.Cache, "SELECT Company FROM tCRM_Leads WHERE LeadID = " + lead));
                // Deleted must still read "N", so the hand-made DeleteLead call did not mark the
                // row.
                Assert.Equal("N", Db.Scalar(Db.Cache, "SELECT Deleted FROM tCRM_Leads WHERE LeadID = " + lead));
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tCRM_Leads WHERE Company = '" + created + "'")));
            }
            finally
            {
                Db.RemoveUser(user);
            }
        }

        [Fact]
        public void J9_ContactsAreAddedToALead()
        {
            var browser = Browser.LoggedIn();
            int lead = NewLead(browser, Unique("Contact Co"));
            string newName = Unique("Newman"), existing = Unique("Oldman");
            // AddContact is expected to answer with exactly this script text, which closes the
            // dialog in the parent page.
            Assert.Equal("parent.CloseWindowContact()", browser.Form(Crm + "AddContact", new NameValueCollection { { "LeadID", lead.ToString() }, { "FirstName", "Bob" }, { "LastName", newName } }));
            int contact = NewContact(browser, existing);
            // Before the link, the separate contact must be listed as one not yet added to the
            // lead.
            Assert.Contains(existing, browser.Get(Crm + "GetAllExistingContactsNotAddedInLead?leadId=" + lead));
            // Type "C" with TypeId set to the lead links the contacts in Ids to that lead; J10
            // uses Type "L" with the roles reversed.
            browser.Form(Crm + "AddExisting", new NameValueCollection { { "Type", "C" }, { "TypeId", lead.ToString() }, { "Ids", contact.ToString() } });
            string contacts = browser.Get(Crm + "GetAllLeadContacts?leadId=" + lead);
            Assert.Contains(newName, contacts);
            Assert.Contains(existing, contacts);
            // After the link, the contact must leave the not-added list as well as appear among
            // the lead's contacts.
            Assert.DoesNotContain(existing, browser.Get(Crm + "GetAllExistingContactsNotAddedInLead?leadId=" + lead));
        }

        [Fact]
        public void J10_ContactPageAddsNewAndExistingLeads()
        {
            var browser = Browser.LoggedIn();
            string lastName = Unique("Page");
            int contact = NewContact(browser, lastName);
            Assert.Contains(lastName, browser.Get(Crm + "EditContact/" + contact));
            string added = Unique("Added Co"), existing = Unique("Existing Co");
            // Adds a brand-new lead from the contact page, while 372 and 373 attach a lead that
            // already exists, so both paths end in GetAllLeadsByContactId.
            Assert.Equal("parent.CloseWindowLead()", browser.Form(Crm + "AddLead", new NameValueCollection { { "ContactID", contact.ToString() }, { "Company", added }, { "LeadOwner", "admin" } }));
            int lead = NewLead(browser, existing);
            browser.Form(Crm + "AddExisting", new NameValueCollection { { "Type", "L" }, { "TypeId", contact.ToString() }, { "Ids", lead.ToString() } });
            string leads = browser.Get(Crm + "GetAllLeadsByContactId?contactId=" + contact);
            Assert.Contains(added, leads);
            Assert.Contains(existing, leads);
            Assert.Contains(lastName, browser.Get(Crm + "GetAllContacts?searchValue=" + Uri.EscapeDataString(lastName)));
        }

        [Fact]
        public void ContactSearchKeepsAnAmpersand()
        {
            var browser = Browser.LoggedIn();
            string name = Unique("Smith");
            NewContact(browser, name + " & Jones");
            NewContact(browser, name + " & Sons");
            // EscapeDataString turns "&" into %26 and spaces into %20, so the whole "Smith … &
            // Jones" arrives as one searchValue. Unescaped, the query would end at the "&", both
            // contacts would match the shorter prefix, and "Sons" would appear.
            string found = browser.Get(Crm + "GetAllContacts?searchValue=" + Uri.EscapeDataString(name + " & Jones"));
            Assert.Contains("Jones", found);
            Assert.DoesNotContain("Sons", found);
        }

        [Fact]
        public void J11_OpportunityIsAddedToALead()
        {
            var browser = Browser.LoggedIn();
            int lead = NewLead(browser, Unique("Deal Co"));
            string subject = Unique("Big deal");
            // Status 2 and stage 3 are posted as codes, and the list below is expected to show
            // them by name.
            Assert.Equal("parent.CloseWindowOpportunity()", browser.Form(Crm + "AddOpportunity", new NameValueCollection { { "OpCompany", lead.ToString() }, { "OpSubject", subject }, { "OpStatus", "2" }, { "OpStage", "3" }, { "OpAmount", "1500" }, { "ETADate", "2030-06-15" }, { "OpOwner", "admin" } }));
            string list = browser.Get(Crm + "GetAllLeadOpportunities?leadId=" + lead);
            Assert.Contains(subject, list);
            Assert.Contains("\"Stage\":\"Negotiation\"", list);
            Assert.Contains("\"Status\":\"Won\"", list);
            // The posted "2030-06-15" must come back as a DateTime for that date at midnight, so
            // the column is expected to hold the date itself and not text.
            Assert.Equal(new DateTime(2030, 6, 15), Db.Scalar(Db.Cache, "SELECT ETADate FROM tCRM_Opportunities WHERE OpCompany = " + lead));
            Assert.Contains(subject, browser.Get(Crm + "GetAllOppertunities?viewAll=false&searchValue=" + Uri.EscapeDataString(subject)));
        }

        [Fact]
        public void J12_ActivitiesShowInTheLeadTimeline()
        {
            var browser = Browser.LoggedIn();
            int lead = NewLead(browser, Unique("Timeline Co"));
            browser.Form(Crm + "AddOpportunity", new NameValueCollection { { "OpCompany", lead.ToString() }, { "OpSubject", "Opp" }, { "OpStatus", "1" }, { "ETADate", "2030-01-01" } });
            // The id is read back from the table because AddOpportunity answers only with script
            // text; the lead is new and has this single opportunity, so the query returns exactly
            // one value.
            int opportunity = Convert.ToInt32(Db.Scalar(Db.Cache, "SELECT OpportunityID FROM tCRM_Opportunities WHERE OpCompany = " + lead));
            string onLead = Unique("Called them"), onOpportunity = Unique("Sent quote");
            // LinkType "L" ties the activity to the lead itself; the next call uses "O" with the
            // opportunity's id.
            Assert.Equal("parent.CloseWindowActivity()", browser.Form(Crm + "AddActivity", new NameValueCollection { { "LinkID", lead.ToString() }, { "LinkType", "L" }, { "ActivityDate", "2030-02-03" }, { "ActivityDesc", onLead } }));
            browser.Form(Crm + "AddActivity", new NameValueCollection { { "LinkID", opportunity.ToString() }, { "LinkType", "O" }, { "ActivityDate", "2030-02-04" }, { "ActivityDesc", onOpportunity } });
            string all = browser.Get(Crm + "GetAllLeadActivitiesAndTasks?filterValue=1&linkId=" + lead);
            Assert.Contains(onLead, all);
            Assert.Contains(onOpportunity, all);
            // With filterValue 1 the lead's timeline must include the activity on its opportunity,
            // while with filterValue 2 it must leave it out.
            Assert.DoesNotContain(onOpportunity, browser.Get(Crm + "GetAllLeadActivitiesAndTasks?filterValue=2&linkId=" + lead));
        }

        [Fact]
        public void J13_TaskIsCreatedWithTwoAttendees()
        {
            var browser = Browser.LoggedIn();
            // Opens CreateTask before adding attendees. GetAllAttendees later returns them on the
            // same Browser, so the pending list is expected to survive between that browser's
            // requests until the task is saved.
            browser.Get(Crm + "CreateTask");
            browser.Form(Crm + "AddAttendee", new NameValueCollection { { "Attendee", Db.AdminGuid }, { "AttendeeEmail", "admin@demo.example" } });
            browser.Form(Crm + "AddAttendee", new NameValueCollection { { "Attendee", Guid.NewGuid().ToString() }, { "AttendeeEmail", "guest@demo.example" } });
            Assert.Contains("guest@demo.example", browser.Get(Crm + "GetAllAttendees"));
            string subject = Unique("Visit");
            // The date and time of the reminder are posted as separate fields, and 435 expects
            // them combined into one ReminderDate value, 2030-03-03 14:30:00.
            browser.Form(Crm + "CreateTask", new NameValueCollection { { "Subject", subject }, { "AssignedTo", Db.AdminGuid }, { "DueDate", "2030-03-04" }, { "ReminderDate", "2030-03-03" }, { "ReminderTime", "14:30" }, { "Priority", "3" }, { "Category", "2" } });
            // TrimEnd lets a redirect to either "/CRM" or "/CRM/" pass.
            Assert.EndsWith("/CRM", browser.Location.TrimEnd('/'));
            Assert.Contains(subject, browser.Get(Crm + "GetAllTasks?viewAll=false&searchValue=" + Uri.EscapeDataString(subject)));
            Assert.Equal(new DateTime(2030, 3, 3, 14, 30, 0), Db.Scalar(Db.Cache, "SELECT ReminderDate FROM tCRM_Tasks WHERE Subject = '" + subject + "'"));
            // Both attendees added before the save must be stored against the new task: the admin
            // and a guest with a fresh Guid.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tCRM_TaskAttendees a JOIN tCRM_Tasks t ON t.TaskID = a.TaskID WHERE t.Subject = '" + subject + "'")));
        }

        [Fact]
        public void RemovingAnAttendeeAfterAnEarlierRemovalRemovesThatOne()
        {
            var browser = Browser.LoggedIn();
            browser.Get(Crm + "CreateTask");
            foreach (string name in new[] { "a", "b", "c" })
            {
                browser.Form(Crm + "AddAttendee", new NameValueCollection { { "Attendee", Guid.NewGuid().ToString() }, { "AttendeeEmail", name + "@x.example" } });
            }
            // Removes one of the three attendees, a, b and c, by a fixed rowId before d is added.
            browser.Get(Crm + "RemoveAttendee?rowId=2");
            browser.Form(Crm + "AddAttendee", new NameValueCollection { { "Attendee", Guid.NewGuid().ToString() }, { "AttendeeEmail", "d@x.example" } });
            // The regex expects RowId to follow AttendeeEmail directly in the JSON. If the order
            // differs, rowId is "" and the removal call below targets nothing.
            string rowId = Regex.Match(browser.Get(Crm + "GetAllAttendees"), "\"AttendeeEmail\":\"d@x.example\",\"RowId\":(\\d+)").Groups[1].Value;
            browser.Get(Crm + "RemoveAttendee?rowId=" + rowId);
            string left = browser.Get(Crm + "GetAllAttendees");
            // c must survive the removal of d, so d's RowId, read after an earlier removal, must
            // not point at c's row.
            Assert.Contains("c@x.example", left);
            Assert.DoesNotContain("d@x.example", left);
        }

        [Fact]
        public void J14_LeadIsConvertedOnceAndTakenCustomerIdsAreRefused()
        {
            var browser = Browser.LoggedIn();
            int lead = NewLead(browser, Unique("Convert Co")), other = NewLead(browser, Unique("Second Co"));
            // Unique("C") with its space removed gives "C" plus eight hex digits, for example "C"
            // followed by 8 hex characters: nine characters with no space.
            string customer = Unique("C").Replace(" ", "");
            Assert.Equal("parent.CloseWindowConvert()", browser.Form(Crm + "ConvertLead", new NameValueCollection { { "LeadID", lead.ToString() }, { "CustomerId", customer } }));
            Assert.Equal("Y", Db.Scalar(Db.Cache, "SELECT Converted FROM tCRM_Leads WHERE LeadID = " + lead));
            // A second lead converted with the same CustomerId must be refused with this message.
            Assert.Contains("Customer already exists.", browser.Form(Crm + "ConvertLead", new NameValueCollection { { "LeadID", other.ToString() }, { "CustomerId", customer } }));
            // INSERT IGNORE skips the row when the key already exists, so this setup step also
            // works on reruns, and CRM-ERP-1 exists as a customer that no lead conversion created.
            Db.Scalar(Db.Cache, "INSERT IGNORE INTO tAPI_Customers (CardCode) VALUES ('CRM-ERP-1')");
            Assert.Contains("Customer already exists.", browser.Form(Crm + "ConvertLead", new NameValueCollection { { "LeadID", other.ToString() }, { "CustomerId", "CRM-ERP-1" } }));
            // After both refusals the second lead must still read "N", so a refused conversion is
            // expected to leave the lead unconverted.
            Assert.Equal("N", Db.Scalar(Db.Cache, "SELECT Converted FROM tCRM_Leads WHERE LeadID = " + other));
        }
    }
}
