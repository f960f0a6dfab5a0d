/*
 * Command-line option handlers registered by App.OnStartup: -h stores the upgrade host, -u the
 * boss id and -d switches on debugging. The two OptItemNeedPara handlers receive the value
 * following their option.
 */
using System;

namespace JalviRen {
    public class HItem : OptItemNeedPara {

        protected override char getOptName() {
            return 'h';
        }

        protected override void excute(string parameter) {
                UsrInfoConstants.setHost(parameter);
        }
    }

    public class DItem : OptItemFormal {
        protected override void excute() {
            UsrInfoConstants.isDebuging = true;
        }

        protected override char getOptName() {
            return 'd';
        }
    }

    public class UItem : OptItemNeedPara {

        protected override char getOptName() {
            return 'u';
        }

        protected override void excute(string parameter) {
            try {
                // A non-numeric value makes Parse throw before setBossId, so the earlier boss id
                // is kept and no error is shown.
                long bossId = long.Parse(parameter);
                UsrInfoConstants.setBossId(bossId);
            }catch(Exception e2){
            }
        }
    }
}
