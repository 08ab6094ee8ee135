/*
 * An MVC controller that drives a single employee grid. Each action changes session state (sort
 * column, page index, and which row is being edited, inserted or selected) and then renders the
 * "Index" view from the Employees query. The Employees getter builds that query from the session
 * on every read. Update, Insert and Delete write through a new data context, then clear the stored
 * query so the next read queries the table again.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using MvcApplication3.Models;
using System.Linq.Dynamic.Core;

namespace MvcApplication3.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        IQueryable Employees
        {
            get
            {
                // The table query is created once per session and reused until a write action
                // clears it.
                if (Session["Employees"] == null)
                {
                    Session["Employees"] = new DataClasses1DataContext().LargeEmployees;
                }
                IQueryable employees = (IQueryable)Session["Employees"];

                // The string overload of OrderBy comes from System.Linq.Dynamic.Core. Sort stores
                // only names that match a LargeEmployee property.
                if (Session["ColumnToSort"] != null) 
                    employees = employees.OrderBy(Session["ColumnToSort"] as string);

                // Page size is reset to 10 on every read, and the page index defaults to 0. For
                // example, index 3 gives Skip(30).Take(10), which returns rows 31 to 40.
                Session["PageSize"] = 10;
                Session["CurrentPageIndex"] = Session["CurrentPageIndex"] ?? 0;
                employees = employees.Skip((int)Session["CurrentPageIndex"] * (int)Session["PageSize"]).Take((int)Session["PageSize"]);
                return employees;
        }
            set
            {
                Session["Employees"] = value;
            }
        }
        public ActionResult Index()
        {
            ViewData["Title"] = "Home Page";
            ViewData["Message"] = "Welcome to ASP.NET MVC!";
            // Index returns to the first page but keeps the current sort column.
            Session["CurrentPageIndex"] = 0;
            return View("Index", Employees);
        }
        public ActionResult Sort(string columnName)
        {
            // A null or unknown name finds no property, so null is stored and the getter skips
            // ordering.
            Session["ColumnToSort"] = typeof(LargeEmployee).GetProperty(columnName ?? "") != null ? columnName : null;
            Session["ItemToEdit"] = null;
            return View("Index", Employees);
        }
        public ActionResult Page(int index)
        {
            Session["CurrentPageIndex"] = index;
            Session["ItemToEdit"] = null;
            return View("Index", Employees);
        }

        public ActionResult Cancel()
        {
            Session["ItemToEdit"] = null;
            return View("Index", Employees);
        }


        public ActionResult CancelInsert()
        {
            Session["InitInsert"] = null;
            return View("Index", Employees);
        }

        public ActionResult Select(string itemIndex)
        {
            Session["ItemToSelect"] = itemIndex;
            return View("Index", Employees);
        }

        public ActionResult InitInsert()
        {
            Session["InitInsert"] = true;
            Session["ItemToEdit"] = null;
            return View("Index", Employees);
        }

        public ActionResult Edit(string itemIndex, int id)
        {
            // Update reads this id back from the session, so Edit has to run before Update.
            Session["EmployeeID"] = id;
            Session["ItemToEdit"] = itemIndex;
            Session["InitInsert"] = null;
            return View("Index", Employees);
        }
        public ActionResult Update()
        {
            try
            {
                DataClasses1DataContext db = new DataClasses1DataContext();
                LargeEmployee original =
                    db.LargeEmployees.Where(n => n.EmployeeID == (int)Session["EmployeeID"]).FirstOrDefault();
                // Only FirstName and LastName are bound from the request onto the loaded row.
                UpdateModel(original, new string[] {"FirstName", "LastName"});
                db.SubmitChanges();
                // The chained assignment clears all three keys. This ends edit mode and forces a
                // fresh table query.
                Session["Employees"] = Session["ItemToEdit"] = Session["EmployeeID"] = null;
            }
            catch (Exception e)
            {
            	// On failure the error goes into model state and the edit keys stay set, so the
            	// view shows the same row again.
            	ViewData.ModelState.AddModelError("Exception", e);
            }

            return View("Index", Employees);
        }

        public ActionResult Insert()
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            LargeEmployee insert = new LargeEmployee();
            // Only the EmployeeID, FirstName and LastName keys that are actually posted get bound.
            UpdateModel(insert, Request.Form.AllKeys.Where(e => e.Equals("EmployeeID") || e.Equals("FirstName") || e.Equals("LastName")).ToArray());
            db.LargeEmployees.InsertOnSubmit(insert);
            db.SubmitChanges();
            Session["Employees"] = Session["InitInsert"] = null;
            return View("Index", Employees);
        }
        public ActionResult Delete(int? id)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            LargeEmployee del =
                db.LargeEmployees.Where(n => n.EmployeeID == id).FirstOrDefault();
            db.LargeEmployees.DeleteOnSubmit(del);
            db.SubmitChanges();
            Session["Employees"] = Session["ItemToEdit"] = null;
            return View("Index", Employees);
        }

        public ActionResult About()
        {
            ViewData["Title"] = "About Page";
            return View();
        }
    }
}
