// 许多文件写 MyEnumClass.X 而只有 using MyCommonFiles.MyModelClass;（using 不会导入子命名空间），
// 因此在本项目里把 MyEnumClass 定为该命名空间的别名。
global using MyEnumClass = MyCommonFiles.MyModelClass.MyEnumClass;
