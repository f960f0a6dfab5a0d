/*
 * Parses command-line arguments against option objects registered through installItem and keyed by
 * their single character. getOpt walks the arguments once and calls each matching item's action as
 * soon as it is seen, so actions run in command-line order and every item must be installed first.
 * OptItemNeedPara and OptItemFormal adapt a subclass's excute and getOptName to the
 * isNeedParameter, action and getOptCharacter calls that getOpt makes.
 */
using System;
using System.Collections.Generic;

namespace JalviRen
{
    /// <summary>
    /// Short options ("-hu", a parameter in the next argument), as App installs them (HItem, UItem, DItem).
    /// </summary>
    class GetOptLong
    {
        /// <summary>
        /// One item per character; installItem rejects a second item for the same character.
        /// </summary>
        private IDictionary<char, OptItem> optItems = new Dictionary<char, OptItem>();

        public void getOpt(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // Plain words and anything starting with "--" are skipped, so long options and
                // stray values are ignored; a lone "-" yields no characters.
                if (!args[i].StartsWith("-") || args[i].StartsWith("--"))
                {
                    continue;
                }
                char[] chars = args[i].Substring(1).ToCharArray();
                for (int k = 0; k < chars.Length; k++)
                {
                    OptItem item;
                    // Characters with no installed item are ignored silently.
                    if (!optItems.TryGetValue(chars[k], out item))
                    {
                        continue;
                    }
                    string parameter = string.Empty;
                    if (item.isNeedParameter())
                    {
                        // A value-taking option must end its cluster, and ++i runs only then,
                        // consuming the next argument so the outer loop skips it. Example:
                        // {"-hu","x"} runs h, then u gets "x" and i becomes 1; {"-uh","x"} or
                        // {"-u","-d"} throw.
                        if (k != chars.Length - 1 || ++i == args.Length || args[i].StartsWith("-"))
                        {
                            throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM, "opt " + chars[k] + " need parameter");
                        }
                        parameter = args[i];
                    }
                    try
                    {
                        item.action(parameter);
                    }
                    catch (Exception)
                    {
                        // Any failure inside an action is reported as USER_PRO_EXCEPTION; the
                        // original exception and its message are not kept.
                        throw new GetOptLongException(GetOptLongException.USER_PRO_EXCEPTION);
                    }
                }
            }
        }

        public void installItem(OptItem item)
        {
            if (optItems.ContainsKey(item.getOptCharacter()))
            {
                throw new GetOptLongException(GetOptLongException.PARAMETER_ALREADY_INSTALLED_EXCEPTION);
            }
            optItems.Add(item.getOptCharacter(), item);
        }
    }

    /// <summary>
    /// A short option that takes the next argument as its value.
    /// </summary>
    public abstract class OptItemNeedPara : OptItem
    {
        protected abstract void excute(string parameter);
        protected abstract char getOptName();
        public bool isNeedParameter() { return true; }
        public void action(string parameter) { excute(parameter); }
        public char getOptCharacter() { return getOptName(); }
    }

    /// <summary>
    /// A short option without a value.
    /// </summary>
    public abstract class OptItemFormal : OptItem
    {
        protected abstract void excute();
        protected abstract char getOptName();
        public bool isNeedParameter() { return false; }
        public void action(string parameter) { excute(); }
        public char getOptCharacter() { return getOptName(); }
    }
}
