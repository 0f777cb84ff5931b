/*
 * Pairs a name and a list of allowed values, both set only through the constructor, with a
 * settable current value and description. The list is stored as passed, so later changes by the
 * caller show through OptionValues().
 */
using System.Collections.Generic;

namespace DiversityWorkbench
{
    public class WebserviceQueryOption
    {
        string _Name;
        string _Value;
        string _Description;
        List<string> _OptionValues;

        public string  Description 
        { 
            get { return _Description; }
            set { _Description  = value; }
        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public WebserviceQueryOption(string Name, List<string> OptionValues)
        {
            _Name = Name;
            _OptionValues = OptionValues;
        }

        public string Name()
        {
            return _Name;
        }

        public List<string> OptionValues()
        { 
            return _OptionValues; 
        }

    }
}
