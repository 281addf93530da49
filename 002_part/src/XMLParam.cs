/// <summary>
/// Builds XML text for a group activation request by joining fixed markup with the caller's line
/// item id, product key, lock criteria and lock code. Each method returns one new string and shares
/// no state with the other, so calls can come in any order. The two methods emit the same envelope
/// and differ only in the LOCKING attribute group: the standalone one writes a CLIENT_1 pair, while
/// the network one writes a PRIMARY_1 pair followed by a CLIENT_1 pair.
/// </summary>
public static class XMLParam
{
    /// <summary>
    /// Returns the request for an activation with one CLIENT_1 locking pair.
    /// </summary>
    public static string getCreateAndCompleteActivationStandaloneXML(string LineItemId, string productKey, string lockCriteria, string lockcode)
    {
        // Every request asks for one activation on a fixed device name, with notification off and
        // empty e-mail, aid and external id elements. The criteria attribute is marked read-only
        // and the info attribute editable. A null argument concatenates as empty text and yields
        // an empty element.
        string param = " <groupActivation groupActivationId= \"0\" ><userInput>"
                        +"<sendNotification>false</sendNotification>"
                        + "<activatorEmailId></activatorEmailId>"
                        + "<activateeEmailId></activateeEmailId>"
                        + "<comments>test</comments>"
                        + "<executedBy>admin</executedBy>"
                        + "<lineItem>"
                        + "<aid></aid>"
                        + "<externalId></externalId>"
                        + "<lineItemIdentifier>"
                        + "<lineItemId>" + LineItemId + "</lineItemId>"
                        + "<productKey>" + productKey + "</productKey>"
                        + "</lineItemIdentifier>"
                        + "<deviceName>Device_Server01</deviceName>"
                        + "<activationQuantity>1</activationQuantity>"
                        + "<activationAttributes>"
                        + "<attributeGroup groupName=\"LOCKING\">"
                        + "<attribute><attributeName>CLIENT_1_CRITERIA</attributeName><attributeValue>" + lockCriteria + "</attributeValue><readOnly>true</readOnly></attribute>"
                       + "<attribute><attributeName>CLIENT_1_INFO</attributeName><attributeValue>" + lockcode + "</attributeValue><readOnly>false</readOnly>"
                        + " </attribute>"
                        + "</attributeGroup>"
                        + "</activationAttributes>"
                        + "</lineItem>"
                        + "</userInput> </groupActivation>";
        // The string starts with a space before the root element and keeps a space between the
        // closing userInput and groupActivation tags.
        return param;
    }

    public static string getCreateAndCompleteActivationNetworkXML(string LineItemId, string productKey, string lockCriteria, string lockcode)
    {
        // The PRIMARY_1 and CLIENT_1 pairs both receive the same lockCriteria and lockcode, so the
        // group holds four attributes carrying two distinct values.
        string param = " <groupActivation groupActivationId= \"0\" ><userInput>"
                        +"<sendNotification>false</sendNotification>"
                        + "<activatorEmailId></activatorEmailId>"
                        + "<activateeEmailId></activateeEmailId>"
                        + "<comments>test</comments>"
                        + "<executedBy>admin</executedBy>"
                        + "<lineItem>"
                        + "<aid></aid>"
                        + "<externalId></externalId>"
                        + "<lineItemIdentifier>"
                        + "<lineItemId>" + LineItemId + "</lineItemId>"
                        + "<productKey>" + productKey + "</productKey>"
                        + "</lineItemIdentifier>"
                        + "<deviceName>Device_Server01</deviceName>"
                        + "<activationQuantity>1</activationQuantity>"
                        + "<activationAttributes>"
                        + "<attributeGroup groupName=\"LOCKING\">"
                        + "<attribute><attributeName>PRIMARY_1_CRITERIA</attributeName><attributeValue>" + lockCriteria + "</attributeValue><readOnly>true</readOnly></attribute>"
                       + "<attribute><attributeName>PRIMARY_1_INFO</attributeName><attributeValue>" + lockcode + "</attributeValue><readOnly>false</readOnly>"
                        + " </attribute>"
                        + "<attribute><attributeName>CLIENT_1_CRITERIA</attributeName><attributeValue>" + lockCriteria + "</attributeValue><readOnly>true</readOnly></attribute>"
                       + "<attribute><attributeName>CLIENT_1_INFO</attributeName><attributeValue>" + lockcode + "</attributeValue><readOnly>false</readOnly>"
                        + " </attribute>"
                        + "</attributeGroup>"
                        + "</activationAttributes>"
                        + "</lineItem>"
                        + "</userInput> </groupActivation>";
        return param;
    }
}
