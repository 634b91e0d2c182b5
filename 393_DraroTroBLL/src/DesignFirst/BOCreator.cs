/*
 * Generates the C# source text of a plain data class from a MasterCreator description. The output
 * has three using directives, then a class named BoClassName in BoNameSpace with one auto-property
 * for each entry of lstMasterProperty, in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO.DesignFirst;

namespace DraroTro.BLL.DesignFirst
{
    public class BOCreator
    {
        const string tab1 = "\t";
        const string tab2 = "\t\t";
        const string tab3 = "\t\t\t";
        const string tab4 = "\t\t\t\t";
        const string tab5 = "\t\t\t\t\t";
        public string GenerateBO(MasterCreator objMasterCreator)
        {
            StringBuilder sb = new StringBuilder();
            // Build source related to bo
            sb.Append(NamespaceBuilder(objMasterCreator)).ToString();
            sb.Append(System.Environment.NewLine);

            sb.AppendLine("namespace " + objMasterCreator.BoNameSpace);
            sb.AppendLine("{");
            sb.Append(tab1);
            sb.AppendLine("public class " + objMasterCreator.BoClassName);
            sb.Append(tab1);
            sb.AppendLine("{");
            sb.Append(GenerateProperties(objMasterCreator)).ToString();
            sb.Append(tab1);
            sb.AppendLine("}");
            sb.Append("}");
            return sb.ToString();
        }
        private string NamespaceBuilder(MasterCreator objMasterCreator)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("using System;");
            sb.AppendLine("using System.ComponentModel;");
            sb.AppendLine("using System.ComponentModel.DataAnnotations;");
            return sb.ToString();
        }
        private string GenerateProperties(MasterCreator objMasterCreator)
        {
            // Maps database type names to C# property types; bit becomes byte, and int and tinyint
            // both become int. The indexer lookup is case-sensitive and throws
            // KeyNotFoundException for any unlisted FieldType. For example, money and Rate emit
            // "public double Rate { get; set; }".
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            dic.Add("nvarchar", "string");
            dic.Add("int", "int");
            dic.Add("tinyint", "int");
            dic.Add("bit", "byte");
            dic.Add("money", "double");
            dic.Add("datetime", "DateTime");
            // Unlike the BLL validation loop, this loop also emits the key property.
            foreach (var property in objMasterCreator.lstMasterProperty)
            {
                sb.Append(tab2);
                sb.Append("public " + dic[property.FieldType] + " " + property.FieldName);
                sb.Append(" { get; set; }");
                // nvarchar properties get an initializer so new instances start with empty strings
                // rather than null; this test is an exact, case-sensitive match.
                if (property.FieldType == "nvarchar")
                {
                    sb.Append(" = string.Empty; ");
                }
                sb.Append(System.Environment.NewLine);
                sb.Append(System.Environment.NewLine);
            }
            
            return sb.ToString();
        }
    }
}
