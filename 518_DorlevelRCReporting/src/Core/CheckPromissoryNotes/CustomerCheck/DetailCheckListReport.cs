namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
}
