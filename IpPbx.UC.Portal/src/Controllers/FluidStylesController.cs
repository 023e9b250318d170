/*
 * Shows a demo page of UI components filled with fixed sample data, including a Kendo grid. The
 * grid data is rebuilt on each request, so nothing is kept between calls. CreateGridLine and
 * EditGridLine just render the Index page again.
 */
namespace IpPbx.UC.Portal.Controllers
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AutoMapper;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.Extensions;
    using Models;

    public class FluidStylesController : BaseController
    {
       
       public ActionResult Index()
       {
           var exampleModel = new FluidComponents
                                  {
                                      TextInput = "Lorem ipsum dolor sit amet.",
                                      CheckboxComponent = true,
                                      DropdownValuesList = new List<string> {"Value 1", "Value 2", "Value 3", "Value 4"},
                                      GridExample = GenerateGridLines()
                                  };

           return this.CreateView(exampleModel, "Fluid Components", "FluidStyles");
       }
       public FluidStylesController(IMapper mapper) : base(mapper) { }

        /// <summary>
        /// Kendo's ToDataSourceResult applies the request's paging, sorting and filtering to the 15
        /// generated rows.
        /// </summary>
        public ActionResult GetGridLines([DataSourceRequest]DataSourceRequest request)
        {
            return Json(GenerateGridLines().ToDataSourceResult(request));
        }

        private static List<FluidGridLine> GenerateGridLines()
        {
            var grid = new List<FluidGridLine>();

            for (var lino = 1; lino <= 15; lino++)
            {
                grid.Add(new FluidGridLine
                             {
                                 BooleanColumn = lino % 2 == 0,
                                 FloatColumn = lino / (float)3,
                                 IntColumn = lino,
                                 StringColumn = string.Format("Line {0}", lino)
                             });
            }
            return grid;
        }

        public ActionResult CreateGridLine()
        {
            return Index();
        }

        public ActionResult CreateWizard()
        {
            var wizardInitModel = new FluidGridLine();

            // The wizard view is named explicitly and starts with a new, empty grid line.
            return View("FluidCreateWizard", wizardInitModel);
        }
        
        public ActionResult EditGridLine()
        {
            return Index();
        }
    }
}
