// Stand-in for Telerik's MVC extensions, which no registry serves: only the two types the controller uses.
using System.Collections.Generic;
using System.Web.Mvc;

namespace Telerik.Web.Mvc {
	public class GridModel<T> {
		public GridModel(IList<T> data) {
			Data = data;
			Total = data.Count;
		}

		public IEnumerable<T> Data { get; private set; }
		public int Total { get; private set; }
	}

	/// <summary>
	/// Puts a JsonResult of the action's model in place of its ViewResult, for the grid's AJAX binding.
	/// </summary>
	public class GridActionAttribute : ActionFilterAttribute {
		public override void OnActionExecuted(ActionExecutedContext filterContext) {
			var result = filterContext.Result as ViewResult;
			if (result != null) {
				filterContext.Result = new JsonResult { Data = result.Model, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
			}
		}
	}
}
