/*
 * Serves the site root: a GET to "/" renders the home view with fixed text.
 */
namespace WebApplication3
{
    using Nancy;

    public class HomeModule : NancyModule
    {
        public HomeModule()
        {
            this.Get["/"] = x => {
                var model = new { Title = "Welcome From Owin Nancy Application", Body = "This is the sample body of the owin application view" };
                // The anonymous object's Title and Body values are handed to the "home" view as
                // its model.
                return View["home", model];
            };
        }
    }
}
