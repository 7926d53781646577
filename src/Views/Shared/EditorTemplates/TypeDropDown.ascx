<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<string>" %>
<%: Html.DropDownList("", new SelectList((IEnumerable)ViewData["types"], "Name", "Name", Model)) %>
