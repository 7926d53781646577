/*
 * Serves businesses from an in-memory repository to a Telerik grid. List renders the full page,
 * while _List and SaveAjaxEditing return the same rows wrapped in a GridModel for ajax grid
 * binding. SaveAjaxEditing copies the posted notes onto the business found by id, then returns the
 * current list. PopulateBusTypes puts the two type choices into ViewData["types"] for the views.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace MvcApplication2.Controllers {
	public class BusinessController : Controller {
		private readonly BusinessRepository _businessRepository;

		public BusinessController() {
			_businessRepository = new BusinessRepository();
		}

		private void PopulateBusTypes() {
			// Each Name here, such as "First", matches a Type string stored on the seeded
			// businesses.
			var list = new List<Type> { new Type { Id = "0", Name = "First" }, new Type { Id = "1", Name = "Second" } };
			ViewData["types"] = list;
		}

		public ActionResult List() {
			PopulateBusTypes();
			IList<Business> list = _businessRepository.GetBusinesses();
			return View(list);
		}


		[GridAction()]
		public ActionResult _List() {
			PopulateBusTypes();
			IList<Business> list = _businessRepository.GetBusinesses();
			return View(new GridModel<Business>(list));
		}

		[GridAction()]
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SaveAjaxEditing(int? id, string notes) {
			// A null id skips the update, so the action only returns the current rows.
			if (id != null) {
				Business business = _businessRepository.GetBusiness(id.Value);
				business.Notes = notes;
				_businessRepository.SaveBusiness(business);
			}
			IList<Business> list = _businessRepository.GetBusinesses();
			return View(new GridModel<Business>(list));
		}
	}

	public class Type {
		public string Id { get; set; }
		public string Name { get; set; }
	}

	public class Business {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Notes { get; set; }
		[Required]
		[UIHint("TypeDropDown")]
		public string Type { get; set; }
	}

	public class BusinessRepository {
		private readonly List<Business> _businesses;

		public BusinessRepository() {
			_businesses = new List<Business>();
			_businesses.Add(new Business { Id = 1, Name = "A", Notes = "test", Type = "First" });
			_businesses.Add(new Business { Id = 2, Name = "B", Notes = "test2", Type = "Second" });
		}

		/// <summary>
		/// Returns the first business with a matching id, or a new empty Business (Id 0, null
		/// fields) when none matches, so callers never get null.
		/// </summary>
		public Business GetBusiness(int id) {
			var business = new Business();
			foreach (Business match in _businesses.Where(t => t.Id == id)) {
				business = match;
				break;
			}
			return business;
		}

		public List<Business> GetBusinesses() {
			return _businesses;
		}

		public void SaveBusiness(Business business) {
		}
	}
}
