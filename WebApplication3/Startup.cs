/*
 * OWIN startup that adds Nancy to the application's request pipeline.
 */
namespace WebApplication3
{
    using Owin;

    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            app.UseNancy();
        }
    }
}
