/*
 * Base for options that take no parameter: getOpt passes an empty string, which action ignores
 * before calling excute; getOptCharacter returns getOptName.
 */
using System;

namespace JalneVel {
    public abstract class OptItemFormal : OptItem {
        protected abstract void excute();
        protected abstract char getOptName();

        public bool isNeedParameter() {
            return false;
        }

        public void action(String parameter) {
            excute();
        }

        public char getOptCharacter() {
            return getOptName();
        }
    }
}
