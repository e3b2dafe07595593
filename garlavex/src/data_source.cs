/*
 * Base type for a data source that hands received text to a HaveNewData callback, set in the
 * constructor or through the setter; Write and Dispose do nothing here and are overridden by
 * subclasses.
 */
using System;

namespace garlavex
{
    class data_source : IDisposable
    {
        public delegate void HaveNewData(string data_str);
        public HaveNewData haveNewData;
        public HaveNewData HaveNewDataDelegate
        {
            set
            {
                this.haveNewData = value;
            }
        }
        public bool IsError { get; protected set; }
        public data_source(HaveNewData have_new_data)
        {
            haveNewData = have_new_data;
        }
        public virtual void Dispose()
        {
        }
        public virtual void Write(string data_str)
        {
        }
    }
}
