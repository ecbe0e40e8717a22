internal struct QCARMacros
{

    //The following lines are needed for proper p/invoke usage 
    public const string PLATFORM_DLL = "QCARWrapper";
}
