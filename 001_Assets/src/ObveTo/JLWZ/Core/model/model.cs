// The namespace the MpassportManager wrap names in its usings; the wrap uses no type from it.
namespace ObveTo.JLWZ.Core.model
{
}
