/*
 * Parses command-line arguments against registered option handlers. installItem and
 * installMultiItem register single-character OptItem and named MutiOptItem handlers, each key at
 * most once; getOpt then walks args in order and runs handlers as their options appear. Arguments
 * that start with neither "-" nor "--" and are not consumed as a parameter are skipped, and
 * unregistered options are ignored.
 */
using System;
using System.Collections.Generic;

using JalviRen;
namespace JalneVel {
class GetOptLong {
    private IDictionary<string, MutiOptItem> mutiOptItems = new Dictionary<string, MutiOptItem>();
    private IDictionary<char, OptItem> optItems = new Dictionary<char, OptItem>();

    public void getOpt(string[] args) {
        for (int i = 0; i < args.Length; i++) {
            String arg = args[i];
            if (arg.StartsWith("--")) {
                String subArg = arg.Substring(2);
                MutiOptItem item = null;
                // A missing key makes the indexer throw KeyNotFoundException; catching it leaves
                // item null, so unknown long options are ignored.
                try
                {
                    item = mutiOptItems[subArg];
                }
                catch (Exception e)
                { 
                }
                if (item != null)
                {
                    item.action();
                }
            }
            else if (arg.StartsWith("-")) {
                String subArg = arg.Substring(1);
                char[] chars = subArg.ToCharArray();
                OptItem item = null;
                // Each character of a cluster such as "-vq" is handled as its own option, left to
                // right.
                for (int k = 0; k < chars.Length; k++) {
                    item = null;
                    try {
                        item = optItems[chars[k]];
                    }
                    catch (Exception e) {
                    }

                    if (item != null) {
                        if (item.isNeedParameter()) {
                            // A parameter-taking option must end its cluster: in "-fv x" the f
                            // fails here, while "-vf x" runs v, then f with "x".
                            if (k != chars.Length - 1) {
                                throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM,
                                    "opt " + chars[k] + " need parameter");
                            }

                            // The parameter is the next argument; advancing i here also makes the
                            // outer loop skip it.
                            i++;
                            if (i == args.Length) {
                                throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM,
                                        "opt " + chars[k] + " need parameter");
                            }
                            String parameter = args[i];
                            
                            // An argument beginning with a dash is taken as another option, not as
                            // the parameter.
                            if (parameter.StartsWith("--") || parameter.StartsWith("-"))
                            {
                                throw new GetOptLongException(GetOptLongException.NO_PARAMETER_FOR_ITEM,
                                        "opt " + chars[k] + " need parameter");
                            }
                            try {
                                item.action(parameter);
                            }
                            catch (Exception e) {
                                throw new GetOptLongException(GetOptLongException.USER_PRO_EXCEPTION);
                            }
                        }
                        else {
                            try {
                                item.action(string.Empty);
                            }
                            catch (Exception e) {
                                throw new GetOptLongException(GetOptLongException.USER_PRO_EXCEPTION);
                            }
                        }
                    }

                }
            }
        }
    }

    public void installItem(OptItem item) {
        OptItem optItem = null;
        try {
            optItem = optItems[item.getOptCharacter()];
        }
        catch (Exception e) {
        }

        // Registering a second handler for the same character throws instead of replacing the
        // first.
        if (optItem != null) {
            throw new GetOptLongException(GetOptLongException.PARAMETER_ALREADY_INSTALLED_EXCEPTION);
        }
        optItems.Add(item.getOptCharacter(), item);
    }

    public void installMultiItem(MutiOptItem mItem) {
        MutiOptItem tem = null;
        try {
            tem = mutiOptItems[mItem.getOptName()];
        }
        catch (Exception e) {
        }

        if(tem != null)
        {
            throw new GetOptLongException(GetOptLongException.PARAMETER_ALREADY_INSTALLED_EXCEPTION);
        }
        mutiOptItems.Add(mItem.getOptName(), mItem);
    }
}
}
