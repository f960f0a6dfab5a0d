/*
 * Wraps one printer-template record as a bindable view model built the same way. Each of its seven
 * properties stores a private field and raises PropertyChanged with its own name every time it is
 * set. Clone and the implicit conversion from PrinterTemplateInfo fill freshly created view
 * models, and the conversion back builds a new PrinterTemplateInfo. CopyFrom overwrites this
 * instance in place and notifies its listeners once per property.
 */
using System;
using PriteLio.DbModel;
namespace DormeRo
{
    public class PrinterTemplateInfoVm:System.ComponentModel.INotifyPropertyChanged,ICloneable
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        long _PrinterID;
        public long PrinterID
        {
            get { return _PrinterID; }
            set { 
                _PrinterID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("PrinterID"));
            }
        }
        long _TemplateID;
        public long TemplateID
        {
            get { return _TemplateID; }
            set { 
                _TemplateID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TemplateID"));
            }
        }
        int _TemplateType;
        public int TemplateType
        {
            get { return _TemplateType; }
            // As in every setter here, there is no equality check, so setting TemplateType to its
            // current value still raises PropertyChanged.
            set { 
                _TemplateType = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TemplateType"));
            }
        }
        long _BossID;
        public long BossID
        {
            get { return _BossID; }
            set { 
                _BossID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("BossID"));
            }
        }
        long _ID;
        public long ID
        {
            get { return _ID; }
            set { 
                _ID = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ID"));
            }
        }
        DateTime _LastOperateTime;
        public DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            set { 
                _LastOperateTime = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("LastOperateTime"));
            }
        }
        int _IsDelete;
        public int IsDelete
        {
            get { return _IsDelete; }
            set { 
                _IsDelete = value;
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsDelete"));
            }
        }

        #region ICloneable
        /// <summary>
        /// Copies all seven properties into a new instance that starts with no subscribers, so no
        /// notifications fire while it is filled. Callers cast the returned object back to
        /// PrinterTemplateInfoVm.
        /// </summary>
        public object Clone()
        {
            PrinterTemplateInfoVm tmp= new PrinterTemplateInfoVm();
        
            tmp.PrinterID=this.PrinterID;
            tmp.TemplateID=this.TemplateID;
            tmp.TemplateType=this.TemplateType;
            tmp.BossID=this.BossID;
            tmp.ID=this.ID;
            tmp.LastOperateTime=this.LastOperateTime;
            tmp.IsDelete=this.IsDelete;
            return tmp;
        }
        #endregion
        public static implicit operator PrinterTemplateInfoVm(PrinterTemplateInfo  val)
        {
            
            // Null converts to null in both directions. Each non-null conversion creates a new
            // object rather than reusing the source, so edits to the result leave the source
            // unchanged.
            if (val == null) return null;
            PrinterTemplateInfoVm tmp= new PrinterTemplateInfoVm();
            tmp.PrinterID=val.PrinterID;
            tmp.TemplateID=val.TemplateID;
            tmp.TemplateType=val.TemplateType;
            tmp.BossID=val.BossID;
            tmp.ID=val.ID;
            tmp.LastOperateTime=val.LastOperateTime;
            tmp.IsDelete=val.IsDelete;
            return tmp;
        }
        /// <summary>
        /// Any PrinterTemplateInfo member beyond these seven keeps its constructor value in the
        /// result, since only the listed properties are assigned.
        /// </summary>
        public static implicit operator PrinterTemplateInfo(PrinterTemplateInfoVm val)
        {
            
            if (val == null) return null;
            PrinterTemplateInfo tmp= new PrinterTemplateInfo();
            tmp.PrinterID=val.PrinterID;
            tmp.TemplateID=val.TemplateID;
            tmp.TemplateType=val.TemplateType;
            tmp.BossID=val.BossID;
            tmp.ID=val.ID;
            tmp.LastOperateTime=val.LastOperateTime;
            tmp.IsDelete=val.IsDelete;
            return tmp;
        }
        /// <summary>
        /// 将对象值拷贝至当前对象
        /// </summary>
        /// <param name="val"></param>
        public void CopyFrom(PrinterTemplateInfoVm val)
        {
            // On a non-null source, the seven setters below raise seven PropertyChanged events on
            // this instance in declaration order. A null source changes nothing and raises
            // nothing.
            if (val == null) return;
            this.PrinterID=val.PrinterID;
            this.TemplateID=val.TemplateID;
            this.TemplateType=val.TemplateType;
            this.BossID=val.BossID;
            this.ID=val.ID;
            this.LastOperateTime=val.LastOperateTime;
            this.IsDelete=val.IsDelete;
        }

    }
}
