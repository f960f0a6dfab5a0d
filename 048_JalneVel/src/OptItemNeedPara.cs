using System;

namespace JalneVel {
    /// <summary>
    /// A short option that takes the next argument as its value (App's -f, -v, -h, -u, -w, -d, -m).
    /// </summary>
    public abstract class OptItemNeedPara : OptItem {
        protected abstract void excute(String parameter);
        protected abstract char getOptName();

        public bool isNeedParameter() {
            return true;
        }

        public void action(String parameter) {
            excute(parameter);
        }

        public char getOptCharacter() {
            return getOptName();
        }
    }
}
