/*
 * Lists each role that has at least one matching WEB_KULLANICIROL row, once per role, and returns
 * it through RalvaroResult.
 */
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Security;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;

namespace JalviZo.MetronicUI.Controllers
{
	public partial class AdminController : ParentController
	{
		[HttpGet]
		public ActionResult GetCheckRoleList()
		{
			// The join yields one row per matching WEB_KULLANICIROL entry, so grouping on all
			// three fields collapses a role with three matching entries into one row.
			var data = db.WEB_ROL.Join(db.WEB_KULLANICIROL,
				x => x.RolId,
				u => u.RolId,
				(x, u) => new
				{
					x.Aktif,
					x.RolAdi,
					x.RolId
				}).GroupBy(x => new
			{
				x.Aktif,
				x.RolAdi,
				x.RolId
			}, (key, group) => key);
			return RalvaroResult(data, true, null, null);
		}
	}
}
