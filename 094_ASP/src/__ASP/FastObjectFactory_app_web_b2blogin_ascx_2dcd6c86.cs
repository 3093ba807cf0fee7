/*
 * Supplies a class that cannot be instantiated, whose private static method returns a new instance
 * of the B2B login user control.
 */
namespace __ASP {
  using System.Web;

  internal class FastObjectFactory_app_web_b2blogin_ascx_2dcd6c86 {
    private FastObjectFactory_app_web_b2blogin_ascx_2dcd6c86() {
    }
    private static object Create_ASP_nusercontrols_nptemelset_b2b_login_b2blogin_ascx() {
      return new ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx();
    }
  }
}
