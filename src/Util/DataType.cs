namespace braletec.Util
{
    //数据类型
    public enum DataType
    {
        /// <summary>
        /// Validation kinds; the numeric values are fixed and Never means no input is allowed.
        /// </summary>
        Never = 0,  //禁用
        String = 1,  //字符
        Int = 2, //数字类型（允许正负）
        IntPostive = 3,//数字类型（不允许正负）
        IntZeroPostive = 4,//数字类型（正数）
        Float = 5,  //小数类型（允许正负）
        FloatPostive = 6,//小数类型（不允许正负）
        FloatZeroPostive = 7,//小数类型（正数）
        Url = 8, //Url
        Mail = 9, //Mail
        EnglishChars = 10,  //大小写
        EngNum = 11, //英文和阿拉伯数字
        EngNumUnerline = 12,  //英文和数字和下划线(常用于用户名验证)
        PhoneNumber = 13, //电话号码
        MobileNumber = 14,//手机号码
        PostalCode = 15,//邮政编码
        /// <summary>
        /// Custom leaves the rule to the caller.
        /// </summary>
        Custom = 16//自定义
    }
}
