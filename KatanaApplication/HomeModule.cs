/*
 * Registers a Nancy route that answers GET requests for the site root by rendering a view.
 */
using Nancy;

namespace KatanaApplication
{
    public class HomeModule : NancyModule
    {
        public HomeModule()
        {
            Get["/"] = x =>
                           {
                               var viewModel = new { Name = "Welcome From Owin Nancy Application", 
                                   Description = "This is the sample body of the owin application view"
                               };
                               // The anonymous object becomes the model of the view named home.
                               return View["home", viewModel];
                           };
        }
    }
}
