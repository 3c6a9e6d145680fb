/*
 * Builds a Uri from a target name and appends one parameter to an existing Uri.
 */
using System;

namespace SnagitCommonDotNet.Redirect
{
    public interface IRedirectUrl
    {
        Uri FromTarget(string target);
        Uri AppendParameter(Uri sourceUri, string parameter, string value);
    }
}
