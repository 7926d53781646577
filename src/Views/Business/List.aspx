<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IList<MvcApplication2.Controllers.Business>>" %>
<!DOCTYPE html>
<html>
<body>
	<% for (var i = 0; i < Model.Count; i++) { %>
		<% using (Html.BeginForm("SaveAjaxEditing", "Business")) { %>
			<%: Model[i].Id %> <%: Model[i].Name %>
			<%: Html.Hidden("id", Model[i].Id) %>
			<%: Html.TextBox("notes", Model[i].Notes) %>
			<%: Html.EditorFor(m => m[i].Type) %>
			<input type="submit" value="Save" />
		<% } %>
	<% } %>
</body>
</html>
