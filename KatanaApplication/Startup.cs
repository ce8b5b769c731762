/*
 * Adds Nancy to the OWIN pipeline so its modules handle incoming requests.
 */
using Owin;

namespace KatanaApplication
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            app.UseNancy();
        }
    }
}
