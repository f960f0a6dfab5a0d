/*
 * Contracts for the handlers GetOptLong dispatches: MutiOptItem for "--name" options and OptItem
 * for single-character ones. The two abstract bases fix isNeedParameter and route action to
 * excute, so subclasses supply only a character and a body. WItem registers 'w' and sets
 * UsrInfoConstants.way to 1, which MainWindow reads to skip its confirmation dialog.
 */
using System;
using System.Windows;

namespace KDGJRollback
{
    public interface MutiOptItem
    {
        String getOptName();

        void action();
    }

    public interface OptItem
    {
        char getOptCharacter();
        bool isNeedParameter();
        void action(string parameter);
    }

    public abstract class OptItemFormal : OptItem
    {
        protected abstract void excute();
        protected abstract char getOptName();
        public bool isNeedParameter()
        {
            return false;
        }

        public void action(string parameter)
        {
            // The parameter is ignored; GetOptLong passes an empty string here.
            excute();
        }

        public char getOptCharacter()
        {
            return getOptName();
        }
    }

    public abstract class OptItemNeedPara : OptItem
    {
        protected abstract void excute(string parameter);
        protected abstract char getOptName();
        public bool isNeedParameter()
        {
            return true;
        }

        public void action(string parameter)
        {
            excute(parameter);
        }

        public char getOptCharacter()
        {
            return getOptName();
        }
    }

    public class WItem : OptItemFormal
    {
        protected override void excute()
        {
            UsrInfoConstants.way = 1;            
        }

        protected override char getOptName()
        {
            return 'w';
        }
    }
}
