/*
 * Disposable contract that reads a DAL by its path code.
 */
using System;

namespace Dorlevel.DM.Workplace
{
    public interface IPathGenericDM<gtDAL> : IDisposable
    {
        gtDAL Get(string pathCode);
    }
}
