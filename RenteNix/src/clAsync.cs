/*
 * Extension that awaits a task without the caller waiting for it, and passes any exception to the
 * application's error form along with its message, stack trace and the task's ToString text.
 */
using System;
using System.Threading.Tasks;

namespace RenteNix
{
    public static class clAsync
    {
        public static async void FireAndForget(this Task task)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                await Formulieren.ZendatixFoutmelding(ex.Message, ex.StackTrace, task.ToString());
            }
        }
    }
}
