/*
 * Runs an extra setup step. It parses name=value arguments and, only when the state argument says
 * install, uninstalls earlier product codes, then maps that outcome to the process exit code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using SnagitBA;

namespace ExtraSteps
{
    static class Program
    {
        static int Main(string[] args)
        {
            var argMap = new Dictionary<string, string>();
            args.ToList().ForEach(a =>
                                  {
                                      // An argument without exactly one '=' is ignored, e.g.
                                      // "a=b=c" splits into three parts; a name given twice makes
                                      // Add throw.
                                      var splitArg = a.Split('=');
                                      if (splitArg.Length == 2)
                                      {
                                          argMap.Add(splitArg[0], splitArg[1]);
                                      }
                                  });

            // If we are installing, attempt to uninstall previous versions of Snagit.
            if (argMap.ContainsKey(Constants.ExtraStepsState)
                && argMap[Constants.ExtraStepsState] == Constants.ExtraStepsInstallState)
            {
                // Key and value are matched case-sensitively, so ExtraStepsState=Install falls
                // through to exit 0 without uninstalling.
                if (!PreviousSnagitDetection.DetectAndUninstallPreviousVersions())
                {
                    // 1 means at least one earlier code failed to uninstall; every other path
                    // returns 0.
                    return 1;
                }
            }

            return 0;
        }
    }
}
