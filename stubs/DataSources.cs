// Stand-in for the chart library's namespace Syncfusion.JavaScript.DataSources. The chart's own
// package needs a paid licence; src/HomeController.cs imports this namespace and calls nothing
// in it, so it is declared here with no members.
namespace Syncfusion.JavaScript.DataSources
{
}
