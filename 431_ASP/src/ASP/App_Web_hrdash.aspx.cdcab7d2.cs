/*
 * Builds one fixed block of client-side markup for the hrdash_aspx page and hands it back as a
 * LiteralControl. hrdash_aspx derives from HRDash and implements IHttpHandler, so the page object
 * handles its own request. This method is the only member shown here. It creates the literal with
 * all of its script text, links it to this page through TemplateControl, passes it to
 * __PageInspector_SetTraceData, and then returns it. No state is kept between calls, because each
 * call allocates a new control from the same constant text.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.HtmlControls;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    /// <summary>
    /// hrdash_aspx
    /// </summary>
    public partial class hrdash_aspx : global::HRDash, global::System.Web.IHttpHandler {
        /// <summary>
        /// The debugger treats this method as non-user code, so stepping with Just My Code goes
        /// past it rather than into it. The method takes no input and reads no page state. It
        /// always produces a literal with the same text. Because a new LiteralControl is created on
        /// every call, calling it twice gives two distinct controls with identical content. Adding
        /// both to one page would emit the script block twice, and the two function declarations in
        /// the block would then be defined twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            // The leading @ makes this a verbatim identifier. The variable is the one control that
            // this method configures and returns.
            System.Web.UI.LiteralControl @__ctrl;
            // The text is a C# verbatim string, so line breaks and indentation go to the browser
            // exactly as written. Each doubled quote becomes a single quote character, so ""POST""
            // reaches the browser as "POST". Backslashes are not escapes here, so \n\n is sent as
            // backslash-n characters, and JavaScript then reads them as newlines inside its own
            // string. A LiteralControl writes its Text out without HTML-encoding it, so the script
            // tags reach the page as markup, not as visible text. Any edit must keep quotes
            // doubled, or the C# literal ends early and the file no longer builds.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" language=""javascript"">
        $(function () {

            // Tabs
            //$('#tabs').tabs();
            //LoadWorkforceChart();
        });

        function ClearFilter() {
            $('.lblFilter').val("""");
        }

        function chkAllSwitch() {
            $.ajax({
                type: ""POST"",
                url: ""HRDash.aspx/ViewByData"",
                contentType: ""application/json; charset=utf-8"",
                dataType: ""json"",
                success: function (result) {
                    console.log(""Success"");
                },
                error: function (XMLHttpRequest, textStatus, errorThrown) {
                    console.log(""Request: "" + XMLHttpRequest.toString() + ""\n\nStatus: "" + textStatus + ""\n\nError: "" + errorThrown);
                }
            });
        }

    </script>
    <script type=""text/javascript"">

        //function LoadWorkforceChart() {
        //function LoadWorkforceChart() {
        //    //GenderChart();
        //    //AgeChart();
        //    //ExperienceChart();
        //    //YearwiseExperienceChart();
        //}

        //Gender Chart        
        //function GenderChart() {
        //    FusionCharts.ready(function () {
        //        var GetTabularData = function () {
        //            var Table = document.getElementById('Gender'),
        //                rows = Table.children[0].children,
        //                row, i, len, data = [];


        //            for (i = 1, len = rows.length; i < len; i++) {
        //                row = rows[i];
        //                data.push({
        //                    label: row.children[0].innerHTML,
        //                    value: row.children[1].innerHTML
        //                });
        //            }
        //            return data;
        //        };

        //        //document.getElementById('show').onclick = 
        //        {
        //            var showChart = """";
        //            showChart = new FusionCharts({
        //                type: 'Column2D',
        //                renderAt: 'myChartContainerGender',
        //                width: '700',
        //                height: '300',
        //                dataFormat: 'json',
        //                //id: 'Gender-chart',
        //                dataSource: {
        //                    ""chart"": {

        //                        ""caption"": ""Gender"",
        //                        //""subCaption"": """",
        //                        ""xAxisName"": ""Male / Female / Other"",
        //                        ""yAxisName"": ""Employee Count"",
        //                        //""numberPrefix"": ""$"",
        //                        ""theme"": ""fint"",
        //                        ""rotateValues"": ""0"",
        //                        ""exportEnabled"": ""1"",
        //                        ""showToolTip"": ""0"",
        //                        ""placeValuesInside"": ""0"",
        //                        ""valueFontColor"": ""#000"",
        //                        ""valueFontSize"": ""10""

        //                    },
        //                    ""data"": GetTabularData()
        //                }
        //            });
        //            showChart.render();
        //        }
        //    });
        //}

        //Age Chart
        //function AgeChart() {
        //    FusionCharts.ready(function () {
        //        var GetTabularData = function () {
        //            var Table = document.getElementById('Age'),
        //                rows = Table.children[0].children,
        //                row, i, len, data = [];


        //            for (i = 1, len = rows.length; i < len; i++) {
        //                row = rows[i];
        //                data.push({
        //                    label: row.children[0].innerHTML,
        //                    value: row.children[1].innerHTML
        //                });
        //            }
        //            return data;
        //        };

        //        //document.getElementById('show').onclick = 
        //        {
        //            var showChart = new FusionCharts({
        //                type: 'Column2D',
        //                renderAt: 'myChartContainerAge',
        //                width: '700',
        //                height: '300',
        //                dataFormat: 'json',
        //                //id: 'Age-chart',
        //                dataSource: {
        //                    ""chart"": {
        //                        ""caption"": ""Age"",
        //                        //""subCaption"": """",
        //                        ""xAxisName"": ""Age in Years"",
        //                        ""yAxisName"": ""Employee Count"",
        //                        //""numberPrefix"": ""$"",
        //                        ""theme"": ""fint"",
        //                        ""rotateValues"": ""0"",
        //                        ""exportEnabled"": ""1"",
        //                        ""showToolTip"": ""0"",
        //                        ""placeValuesInside"": ""0"",
        //                        ""valueFontColor"": ""#000"",
        //                        ""valueFontSize"": ""10""

        //                    },
        //                    ""data"": GetTabularData()
        //                }
        //            });
        //            showChart.render();
        //        }
        //    });
        //}


        //Experience
        //function ExperienceChart() {
        //    FusionCharts.ready(function () {
        //        var GetTabularData = function () {
        //            var Table = document.getElementById('Experience'),
        //                rows = Table.children[0].children,
        //                row, i, len, data = [];


        //            for (i = 1, len = rows.length; i < len; i++) {
        //                row = rows[i];
        //                data.push({
        //                    label: row.children[0].innerHTML,
        //                    value: row.children[1].innerHTML
        //                });
        //            }
        //            return data;
        //        };

        //        //document.getElementById('show').onclick = 
        //        {
        //            var showChart = new FusionCharts({
        //                type: 'Column2D',
        //                renderAt: 'myChartContainerExperience',
        //                width: '700',
        //                height: '300',
        //                dataFormat: 'json',
        //                //id: 'Experience-chart',
        //                dataSource: {
        //                    ""chart"": {
        //                        ""caption"": ""Experience"",
        //                        //""subCaption"": """",
        //                        ""xAxisName"": ""Experience in Months"",
        //                        ""yAxisName"": ""Employee Count"",
        //                        //""numberPrefix"": ""$"",
        //                        ""theme"": ""fint"",
        //                        ""rotateValues"": ""0"",
        //                        ""exportEnabled"": ""1"",
        //                        ""showToolTip"": ""0"",
        //                        ""placeValuesInside"": ""0"",
        //                        ""valueFontColor"": ""#000"",
        //                        ""valueFontSize"": ""10""
        //                    },
        //                    ""data"": GetTabularData()
        //                }
        //            });
        //            showChart.render();
        //        }
        //    });
        //}

        //Yearwise Experience
        //function YearwiseExperienceChart() {
        //    FusionCharts.ready(function () {
        //        var GetTabularData = function () {
        //            //                    debugger;
        //            var Table = document.getElementById('YearwiseExperience'),
        //                rows = Table.children[0].children,
        //                row, i, len, data = [];


        //            for (i = 1, len = rows.length; i < len; i++) {
        //                row = rows[i];
        //                data.push({
        //                    label: row.children[0].innerHTML,
        //                    value: row.children[1].innerHTML
        //                });
        //            }
        //            return data;
        //        };

        //        //document.getElementById('show').onclick = 
        //        {
        //            var showChart = new FusionCharts({
        //                type: 'Column2D',
        //                // renderAt: 'myChartContainerExperience',
        //                renderAt: 'myChartContainerYearwiseExperience',
        //                width: '700',
        //                height: '300',
        //                dataFormat: 'json',
        //                //id: 'Experience-chart',
        //                dataSource: {
        //                    ""chart"": {
        //                        ""caption"": ""Experience"",
        //                        //""subCaption"": """",
        //                        ""xAxisName"": ""Experience in Year(s)"",
        //                        ""yAxisName"": ""Employee Count"",
        //                        //""numberPrefix"": ""$"",
        //                        ""theme"": ""fint"",
        //                        ""rotateValues"": ""0"",
        //                        ""exportEnabled"": ""1"",
        //                        ""showToolTip"": ""0"",
        //                        ""placeValuesInside"": ""0"",
        //                        ""valueFontColor"": ""#000"",
        //                        ""valueFontSize"": ""10""
        //                    },
        //                    ""data"": GetTabularData()
        //                }
        //            });
        //            showChart.render();
        //        }
        //    });
        //}

        //function LoadAreaChart() {
        //    //GradeChart();
        //    //BranchChart();
        //    //DepartmentChart();
        //    //DesignationChart();
        //    //GroupChart();
        //    //UnitChart();
        //    //CategoryChart();
        //    //DivisionChart();

        //}
        ////Grade
        ////function GradeChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Grade'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = """";
        ////            showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerGrade',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Grade-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Grade"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Grade Name"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""

        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        //////Branch
        ////function BranchChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Branch'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerBranch',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Branch-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Branch"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Branch Name"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""

        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        //////Department
        ////function DepartmentChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Dept'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerDept',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Dept-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Department"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Department Name"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""
        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        //////Designation
        ////function DesignationChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Desig'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerDesig',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Desig-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Designation"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Designation Count"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""
        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        ////Group
        ////function GroupChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Group'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerGroup',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Group-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Group"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Group Name"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""
        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        ////Unit
        ////function UnitChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Unit'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerUnit',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Unit-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Unit"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Unit Name"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""
        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        ////Category
        ////function CategoryChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Category'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerCategory',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Category-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Category"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Category Name"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""

        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        ////Division
        ////function DivisionChart() {
        ////    FusionCharts.ready(function () {
        ////        var GetTabularData = function () {
        ////            var Table = document.getElementById('Division'),
        ////                rows = Table.children[0].children,
        ////                row, i, len, data = [];


        ////            for (i = 1, len = rows.length; i < len; i++) {
        ////                row = rows[i];
        ////                data.push({
        ////                    label: row.children[0].innerHTML,
        ////                    value: row.children[1].innerHTML
        ////                });
        ////            }
        ////            return data;
        ////        };

        ////        //document.getElementById('show').onclick = 
        ////        {
        ////            var showChart = new FusionCharts({
        ////                type: 'Column2D',
        ////                renderAt: 'myChartContainerDivision',
        ////                width: '700',
        ////                height: '300',
        ////                dataFormat: 'json',
        ////                //id: 'Division-chart',
        ////                dataSource: {
        ////                    ""chart"": {
        ////                        ""caption"": ""Division"",
        ////                        //""subCaption"": """",
        ////                        ""xAxisName"": ""Division Name"",
        ////                        ""yAxisName"": ""Employee Count"",
        ////                        //""numberPrefix"": ""$"",
        ////                        ""theme"": ""fint"",
        ////                        ""rotateValues"": ""0"",
        ////                        ""exportEnabled"": ""1"",
        ////                        ""showToolTip"": ""0"",
        ////                        ""placeValuesInside"": ""0"",
        ////                        ""valueFontColor"": ""#000"",
        ////                        ""valueFontSize"": ""10""
        ////                    },
        ////                    ""data"": GetTabularData()
        ////                }
        ////            });
        ////            showChart.render();
        ////        }
        ////    });
        ////}

        ////function Button1_onclick() {
        ////    LoadStrengthChart();
        ////}

        //function LoadStrengthChart() {
        //    //GrowthChart();
        //}

        //Strength Graph
        //function GrowthChart() {
        //    FusionCharts.ready(function () {
        //        var GetTabularData = function () {
        //            var Table = document.getElementById('StrengthMnth'),
        //                rows = Table.children[0].children,
        //                row, i, len, data = [];


        //            for (i = 1, len = rows.length; i < len; i++) {
        //                row = rows[i];
        //                data.push({
        //                    label: row.children[0].innerHTML,
        //                    value: row.children[1].innerHTML
        //                });
        //            }
        //            return data;
        //        };

        //        //document.getElementById('show').onclick = 
        //        {
        //            var showChart = new FusionCharts({
        //                type: 'Column2D',
        //                renderAt: 'myChartContainerStrengthMnth',
        //                width: '700',
        //                height: '300',
        //                dataFormat: 'json',
        //                //id: 'StrengthMnth-chart',
        //                dataSource: {
        //                    ""chart"": {
        //                        ""caption"": ""Growth"",
        //                        //""subCaption"": """",
        //                        ""xAxisName"": """",
        //                        ""yAxisName"": """",
        //                        //""numberPrefix"": ""$"",
        //                        ""theme"": ""fint"",
        //                        ""rotateValues"": ""0"",
        //                        ""exportEnabled"": ""1"",
        //                        ""showToolTip"": ""0"",
        //                        ""placeValuesInside"": ""0"",
        //                        ""valueFontColor"": ""#000"",
        //                        ""valueFontSize"": ""10""
        //                    },
        //                    ""data"": GetTabularData()
        //                }
        //            });
        //            showChart.render();
        //        }
        //    });
        //}
    </script>
    <script language=""javascript"" type=""text/javascript"">

        //function LoadWorkforceChart() {
        //    $('object:FusionCharts, embed:FusionCharts').hide();

        //    $('#Gender').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Gender',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Age').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Age',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Experience').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Experience',
        //        dataFormat: 'HTMLTable'
        //    });
        //}

        //function LoadStrengthChart() {
        //    $('object:FusionCharts, embed:FusionCharts').hide();

        //    $('#StrengthMnth').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#StrengthMnth',
        //        dataFormat: 'HTMLTable'
        //    });

        //}

        //$(document).ready(function () {

        //    LoadWorkforceChart();

        //    //            try
        //    //            {
        //    //                LoadStrengthChart();
        //    //            }
        //    //            catch(e)
        //    //            {
        //    //                
        //    //            }
        //});

        //function LoadAreaChart() {
        //    //            if($(""#Grade1"").empty())
        //    //            {
        //    //                $(""#tabs-2"").empty().html('<img src=""Images/ajax-loader.gif""  />');
        //    //            }

        //    //            $('#load_indicator')
        //    //            .ajaxStart(function() { $(this).show(); })
        //    //            .ajaxStop(function() { $(this).hide(); });


        //    $('object:FusionCharts, embed:FusionCharts').hide();

        //    $('#Grade').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Grade',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Branch').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Branch',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Dept').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Dept',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Desig').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Desig',
        //        dataFormat: 'HTMLTable'
        //    });


        //    $('#Group').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Group',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Unit').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Unit',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Category').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Category',
        //        dataFormat: 'HTMLTable'
        //    });

        //    $('#Division').convertToFusionCharts({
        //        swfPath: 'Charts', width: '700', height: '300',
        //        type: 'MSColumn3D',
        //        data: '#Division',
        //        dataFormat: 'HTMLTable'
        //    });

        //}

        //function Button1_onclick() {
        //    LoadStrengthChart();
        //}

    </script>
    ");
            // Setting TemplateControl to this page records the page as the template that contains
            // the literal. This happens before the trace call and before the literal is returned,
            // so every later reader of the control sees it already tied to this page.
            @__ctrl.TemplateControl = this;
            // Passes the new control, a null, two integer constants and true to
            // __PageInspector_SetTraceData. This call runs after the text and TemplateControl are
            // set, so it receives the control in its final state. Because the call comes before
            // the return, it is made once for every control this method builds, whether or not the
            // caller ever uses the result.
            this.__PageInspector_SetTraceData(new System.Object[] {
                        @__ctrl,
                        null,
                        ((int)(2479)),
                        ((int)(35783)),
                        true});
            // Hands the configured literal to the caller, which decides where it goes. This method
            // does not add the control to Controls or to any other collection itself.
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
