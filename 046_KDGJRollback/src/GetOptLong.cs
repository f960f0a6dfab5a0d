/*
 * Parses command-line arguments against handlers registered beforehand with installItem and
 * installMultiItem. An argument starting with "--" names a long option whose parameterless action
 * runs. One starting with "-" is a cluster of single-character options, each looked up and run in
 * order. An option needing a value must end its cluster and consumes the next argument, which must
 * not start with "-". Unregistered options and plain arguments are skipped, and short-option
 * handler failures become GetOptLongException code 2.
 */
using System;
using System.Collections.Generic;

namespace KDGJRollback
{
    class GetOptLongException:ApplicationException, System.Runtime.Serialization.ISerializable
    {
        public static readonly long NO_PARAMETER_FOR_ITEM = 1;
        public static readonly long USER_PRO_EXCEPTION = 2;
        public static readonly long PARAMETER_ALREADY_INSTALLED_EXCEPTION = 3;

        private static readonly String[] ERR_MSGS = new String[]{
            "需要追加相应的参数",
            "系统程序异常",
            "参数句柄已经添加"
        };

        public long errno = 0;
        public string errmsg = string.Empty;

        public GetOptLongException(long errno, string msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }

        public GetOptLongException(long errno)
        {
            this.errno = errno;
            // Codes 1 to 3 select entries 0 to 2, and other codes throw; Exception.Message stays
            // unset on this path.
            this.errmsg = ERR_MSGS[errno - 1];
        }

        public GetOptLongException()
        {

        }
        public long getErrorCode()
        {
            return this.errno;
        }

        public String getErrMsg()
        {
            return this.errmsg;
        }
    }

    class GetOptLong
    {
        /// <summary>
        /// Long-option handlers keyed by name without the leading "--".
        /// </summary>
        private IDictionary<String, MutiOptItem> mutiOptItems = new Dictionary<String, MutiOptItem>();
        /// <summary>
        /// Short-option handlers keyed by their single character.
        /// </summary>
        private IDictionary<char, OptItem> optItems = new Dictionary<char, OptItem>();

        public void getOpt(String[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                String arg = args[i];
                // Checked before the single-dash case because every "--" argument also starts with
                // "-".
                if (arg.StartsWith("--"))
                {
                    String optName = arg.Substring(2);
                    MutiOptItem mutiOptItem = null;
                    try
                    {
                        // The indexer throws for an unknown key; the empty catch leaves null, so
                        // unregistered options are ignored.
                        mutiOptItem = mutiOptItems[optName];
                    }
                    catch (Exception e)
                    {
                    }

                    if (null != mutiOptItem)
                    {
                        // Exceptions from long-option actions are not wrapped and reach the caller
                        // as thrown.
                        mutiOptItem.action();
                    }
                }//end StartsWith("--")
                else if (arg.StartsWith("-"))
                {
                    String optName = arg.Substring(1);
                    char[] chs = optName.ToCharArray();
                    OptItem optItem = null;
                    // "-wx" runs the 'w' handler, then the 'x' handler, each looked up
                    // independently.
                    for (int charIndex = 0;charIndex < chs.Length; charIndex++)
                    {
                        optItem = null;
                        try
                        {
                            optItem = optItems[chs[charIndex]];
                        }
                        catch (Exception e)
                        {
                        }
                        if (null != optItem)
                        {
                            if (optItem.isNeedParameter())
                            {
                                // A value-taking option must be the cluster's last character: for
                                // "-ab" where a needs a value, this throws code 1 before b is
                                // looked up.
                                if (charIndex != (chs.Length - 1))
                                {
                                    throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM, "选项 -" + chs[charIndex] + " 需要参数");
                                }
                                // Advances the shared loop index, so the consumed value is not
                                // parsed again as an argument.
                                i++;
                                if (i == args.Length)
                                {
                                    throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM, "选项 -" + chs[charIndex] + " 需要参数");
                                }
                                String parameter = args[i];
                                // A following argument beginning with a dash is treated as another
                                // option rather than a value, and is rejected with code 1.
                                if (parameter.StartsWith("--"))
                                {
                                    throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM, "选项 -" + chs[charIndex] + " 需要参数");
                                }
                                if (parameter.StartsWith("-"))
                                {
                                    throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM, "选项 -" + chs[charIndex] + " 需要参数");
                                }
                                try
                                {
                                    optItem.action(parameter);
                                }
                                catch (Exception e)
                                {
                                    // The handler's own exception is dropped; callers see only
                                    // code 2 and its table message.
                                    throw new GetOptLongException(GetOptLongException.USER_PRO_EXCEPTION);
                                }
                            }//end  optItem.isNeedParameter()
                            else
                            {
                                try
                                {
                                    // Parameterless handlers receive an empty string.
                                    optItem.action(string.Empty);
                                }
                                catch (Exception e)
                                {
                                    throw new GetOptLongException(GetOptLongException.USER_PRO_EXCEPTION);
                                }
                            }
                        }
                    }//end for chs
                }//end StartsWith("-")
            }

        }

        public void installItem(OptItem item)
        {
            OptItem installedItem = null;
            try
            {
                // A failed lookup means the character is free; a found handler means a duplicate,
                // which is rejected with code 3 before Add could throw its own error.
                installedItem = optItems[item.getOptCharacter()];
            }
            catch (Exception e)
            {

            }
            if (null != installedItem)
            {
                throw new GetOptLongException(GetOptLongException.PARAMETER_ALREADY_INSTALLED_EXCEPTION);
            }
            optItems.Add(new KeyValuePair<char, OptItem>(item.getOptCharacter(), item));
        }

        public void installMultiItem(MutiOptItem mItem)
        {
            MutiOptItem installedMItem = null;
            try
            {
                // Same duplicate rule for long names, keyed by getOptName().
                installedMItem = mutiOptItems[mItem.getOptName()];
            }
            catch (Exception e)
            {

            }
            if (null != installedMItem)
            {
                throw new GetOptLongException(GetOptLongException.PARAMETER_ALREADY_INSTALLED_EXCEPTION);
            }
            mutiOptItems.Add(new KeyValuePair<string,MutiOptItem>(mItem.getOptName(),mItem ));
        }


    }
}
