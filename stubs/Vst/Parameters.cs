// Stand-in for VST.NET's parameter and program classes (no registry serves VST.NET): only the members
// that the project's plug-ins, their parameter classes and the example host call.
using System.Collections.Generic;
using System.ComponentModel;

namespace Jacobi.Vst.Framework
{
    public class VstParameterInfo
    {
        public string Name;
        public string Label;
        public string ShortLabel;
        public float DefaultValue;
    }

    /// <summary>Keeps the info that a parameter's value is managed by.</summary>
    public class VstParameterManager
    {
        public VstParameterManager(VstParameterInfo parameterInfo)
        {
            ParameterInfo = parameterInfo;
        }

        public VstParameterInfo ParameterInfo { get; private set; }
    }

    /// <summary>A parameter's value, normalized to 0..1; a change is announced through PropertyChanged.</summary>
    public class VstParameter : INotifyPropertyChanged
    {
        private float normalizedValue;

        public VstParameter(VstParameterInfo info)
        {
            Info = info;
        }

        public VstParameterInfo Info { get; private set; }

        public float NormalizedValue
        {
            get { return normalizedValue; }
            set
            {
                if (normalizedValue == value)
                    return;
                normalizedValue = value;
                OnPropertyChanged("NormalizedValue");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class VstParameterCategory
    {
    }

    public class VstParameterInfoCollection : List<VstParameterInfo> { }
    public class VstParameterCollection : List<VstParameter> { }
    public class VstParameterCategoryCollection : List<VstParameterCategory> { }

    public class VstProgram
    {
        public VstProgram(VstParameterCategoryCollection categories)
        {
            Categories = categories;
        }

        public string Name;
        public VstParameterCategoryCollection Categories { get; private set; }
        public VstParameterCollection Parameters { get; } = new VstParameterCollection();
    }

    public class VstProgramCollection : List<VstProgram> { }
}
