// Stands in for Script#'s attributes, which kept a member's name and case in the compiled script.
namespace System.Runtime.CompilerServices;

public class PreserveNameAttribute : Attribute { }
public class PreserveCaseAttribute : Attribute { }
